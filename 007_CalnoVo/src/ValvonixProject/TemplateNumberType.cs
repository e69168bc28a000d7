using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    /// <summary>
    /// Represents the TemplateNumberType table in the database.
    /// </summary>
    [Table("TemplateNumberType")]
    public class TemplateNumberType
    {
        /// <summary>
        /// Lists a number type as display text paired with an output format, both up to 50
        /// characters, under a short key that the caller assigns.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? DisplayText { get; set; }

        [StringLength(50)]
        public string? OutputFormat { get; set; }
    }
}
