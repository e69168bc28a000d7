/*
 * Describes one row of a square fixed-size grating table: a keyed name with length, width,
 * thickness, hatch, connector, material, coating, weight and owner text. Every column is nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Rainham_Steel_Standard_Square_Grating
    {
        /// <summary>
        /// Name serves as the key and must fit in 255 characters.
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
        /// Connector names are limited to 64 characters in this table, unlike the 255 used for
        /// material and coating.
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
