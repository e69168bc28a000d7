/*
 * Maps rows of a table whose string columns each name a table, a column, a type and a value, plus
 * a referenced database, table and two referenced columns, all limited to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public partial class InfoTableRelation
    {
        /// <summary>
        /// Only this integer property carries the Key attribute, so it alone identifies a row.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(255)]
        public string TableName { get; set; }

        [StringLength(255)]
        public string ColumnName { get; set; }

        [StringLength(255)]
        public string TypeProperty { get; set; }

        [StringLength(255)]
        public string ReferToDB { get; set; }

        [StringLength(255)]
        public string ReferToTable { get; set; }

        [StringLength(255)]
        public string ReferToBindedColumn { get; set; }

        [StringLength(255)]
        public string ReferToDisplayedColumn { get; set; }

        [StringLength(255)]
        public string PropertyValue { get; set; }
    }
}
