/*
 * Describes one row of a fixed-size checker plate table: name, run name, length, width, thickness,
 * hatch, connector, material, coating, weight and owner text, every one nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class US_Standard_CheckerPlate
    {
        /// <summary>
        /// Name is the key, so every row needs a distinct name of up to 255 characters.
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
        /// Connector names are limited to 64 characters, tighter than the other descriptive texts.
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
