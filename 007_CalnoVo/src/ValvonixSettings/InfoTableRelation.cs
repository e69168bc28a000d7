/*
 * Holds eight strings of up to 255 characters each that describe a table column, its type and
 * property value, and the database, table and columns it points to.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    /// <summary>
    /// Without a Table attribute, the mapped table name follows the context's conventions, and the
    /// int Key is database-generated by default.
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
