/*
 * Describes one row of a fixed-size stainless steel grating table: name, run name, length, width,
 * thickness, hatch, connector, material, coating, weight and owner text. Each value may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Webforge_Stainless_Steel
    {
        /// <summary>
        /// As the key, Name must be distinct and at most 255 characters.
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
        /// Connector names are limited to 64 characters, while the other descriptive texts allow
        /// 255.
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
