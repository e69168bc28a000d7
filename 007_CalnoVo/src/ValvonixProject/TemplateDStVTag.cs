/*
 * Describes a template tag with a short key that the caller assigns, 50-character text for run
 * name, type and value, and nullable int settings that include a Part value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    /// <summary>
    /// Represents the TemplateDStVTag table in the database.
    /// </summary>
    [Table("TemplateDStVTag")]
    public class TemplateDStVTag
    {
        /// <summary>
        /// A short key allows values only from -32768 to 32767, while Part is a full int.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        [StringLength(50)]
        public string? Type { get; set; }

        public int? Length { get; set; }

        public int? Decimal { get; set; }

        [StringLength(50)]
        public string? Value { get; set; }

        public int? Part { get; set; }

        public int? Editable { get; set; }
    }
}
