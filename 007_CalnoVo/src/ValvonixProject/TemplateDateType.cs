/*
 * Lists a date type as display text paired with an output format, both up to 50 characters, under
 * a short key that the caller assigns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    /// <summary>
    /// Represents the TemplateDateType table in the database.
    /// </summary>
    [Table("TemplateDateType")]
    public class TemplateDateType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? DisplayText { get; set; }

        [StringLength(50)]
        public string? OutputFormat { get; set; }
    }
}
