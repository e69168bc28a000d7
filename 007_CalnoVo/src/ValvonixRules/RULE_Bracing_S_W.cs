/*
 * Entity for the RULE_Bracing_S/W table, with the same shape as the B/W rule: a caller-assigned
 * short key and two optional text columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Rule Table: Bracing S/W
    /// </summary>
    [Table("RULE_Bracing_S/W")]
    public class RULE_Bracing_S_W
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
