/*
 * Entity for the RULE_Bracing_B/W table: a caller-assigned short key plus two optional text
 * columns with different length limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Rule Table: Bracing B/W
    /// </summary>
    [Table("RULE_Bracing_B/W")]
    public class RULE_Bracing_B_W
    {
        /// <summary>
        /// Primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// Nullable, so a row may leave it empty; capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? RunName { get; set; }

        /// <summary>
        /// Nullable; capped at 15 characters, much shorter than RunName.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

    }
}
