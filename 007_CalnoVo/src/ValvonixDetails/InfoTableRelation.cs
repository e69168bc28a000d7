/*
 * Holds one row that ties a table and column to a type, a property value and a referred database,
 * table, bound column and displayed column, each up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    /// <summary>
    /// This class has no Table attribute, so its table name comes from convention.
    /// </summary>
    public class InfoTableRelation
    {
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
