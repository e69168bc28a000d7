/*
 * Holds one grating catalogue row keyed by Name, with nullable numeric fields for size, thickness,
 * connector count and weight. String fields carry length limits from DataAnnotations, which
 * validation and schema generation both read.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Amico_Standard_ExpandedMetal_Regular
    {
        /// <summary>
        /// The key makes Name unique per row, and its length may not exceed 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Name { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public double? Length { get; set; }

        public double? Width { get; set; }

        /// <summary>
        /// Thickness, like Length and Width, can be null when no value is recorded for a row.
        /// </summary>
        public double? Thickness { get; set; }

        [StringLength(255)]
        public string Hatch { get; set; }

        [StringLength(64)]
        public string ConnectorName { get; set; }

        public int? ConnectorQuantity { get; set; }

        [StringLength(255)]
        public string Material { get; set; }

        [StringLength(255)]
        public string Coating { get; set; }

        public double? Weight { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
