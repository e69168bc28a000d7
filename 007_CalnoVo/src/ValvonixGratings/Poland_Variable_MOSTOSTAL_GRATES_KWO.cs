/*
 * Holds one row of a variable grating table, keyed by Name. It stores thickness, hatch, connector,
 * material, coating and weight, but no length or width. Every value is nullable, so an empty cell
 * stays null.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Poland_Variable_MOSTOSTAL_GRATES_KWO
    {
        [Key]
        [StringLength(255)]
        public string? Name { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }

        public double? Thickness { get; set; }

        [StringLength(255)]
        public string? Hatch { get; set; }

        [StringLength(255)]
        public string? ConnectorName { get; set; }

        public int? ConnectorQuantity { get; set; }

        [StringLength(255)]
        public string? Material { get; set; }

        [StringLength(255)]
        public string? Coating { get; set; }

        public double? Weight { get; set; }

        /// <summary>
        /// OwnerText is capped at 15 characters, much shorter than the other text fields.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
