/*
 * Maps one row of the UpdateStructureInfo table, describing a field by DSN name, table name, field
 * name, type, default value and insert position, and linking to an UpdateDataTypeInfo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("UpdateStructureInfo")]
    public class UpdateStructureInfo
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string DSNName { get; set; }

        [StringLength(64)]
        public string TableName { get; set; }

        [StringLength(64)]
        public string FieldName { get; set; }

        public int? FieldType { get; set; }

        [StringLength(50)]
        public string FieldDefaultValue { get; set; }

        /// <summary>
        /// Nullable, so a row may have no insert position.
        /// </summary>
        public int? InsertPosition { get; set; }

        /// <summary>
        /// No foreign-key property is declared, so Entity Framework manages the link column itself;
        /// this is the inverse of UpdateDataTypeInfo.UpdateStructureInfoes.
        /// </summary>
        public virtual UpdateDataTypeInfo UpdateDataTypeInfo { get; set; }
    }
}
