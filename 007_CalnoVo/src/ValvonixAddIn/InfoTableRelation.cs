/*
 * Maps one row that ties a TableName and ColumnName to a referenced database, table, bound column
 * and displayed column, with every text field capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    public class InfoTableRelation
    {
        /// <summary>
        /// Without DatabaseGeneratedOption.None, Entity Framework's convention treats this integer
        /// key as generated by the database on insert.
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
