/*
 * Row of eight text fields, each up to 255 characters. It names a table and a column, a property
 * type and a value, and a referred database, table, bound column and displayed column. Its integer
 * key follows Entity Framework's default key convention.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixJointsCalculation
{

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
