/*
 * Maps InfoTableRelation rows, each describing one table column, its type property, a value, and
 * the database, table and columns it refers to.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
{
    public partial class InfoTableRelation
    {
        /// <summary>
        /// An int key without DatabaseGenerated None is generated by the database by convention.
        /// </summary>
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string? TableName { get; set; }
        [StringLength(255)]
        public string? ColumnName { get; set; }
        [StringLength(255)]
        public string? TypeProperty { get; set; }
        [StringLength(255)]
        public string? ReferToDB { get; set; }
        [StringLength(255)]
        public string? ReferToTable { get; set; }
        [StringLength(255)]
        public string? ReferToBindedColumn { get; set; }
        [StringLength(255)]
        public string? ReferToDisplayedColumn { get; set; }
        [StringLength(255)]
        public string? PropertyValue { get; set; }
    }
}
