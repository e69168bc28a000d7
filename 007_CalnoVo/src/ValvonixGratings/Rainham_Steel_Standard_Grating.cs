/*
 * Holds one catalogue row for a fixed-size grating panel: name, run name, length, width,
 * thickness, hatch, connector, material, coating, weight and owner text. Each value is nullable,
 * so a missing cell reads as null rather than zero or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Rainham_Steel_Standard_Grating
    {
        /// <summary>
        /// Name is the key, so every row needs its own name of at most 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? Name { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }

        public double? Length { get; set; }

        public double? Width { get; set; }

        public double? Thickness { get; set; }

        [StringLength(255)]
        public string? Hatch { get; set; }

        /// <summary>
        /// ConnectorName allows only 64 characters, while hatch, material and coating allow 255.
        /// </summary>
        [StringLength(64)]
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
