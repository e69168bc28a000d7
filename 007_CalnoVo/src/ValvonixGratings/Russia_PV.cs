/*
 * Holds one row of a grating table keyed by Name. It stores thickness, hatch, connector, material,
 * coating, weight and owner text, with no length or width, and every value is nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Russia_PV
    {
        /// <summary>
        /// Name identifies the row and is limited to 255 characters.
        /// </summary>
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

        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
