/*
 * Holds one grating catalogue row that records thickness but leaves out length and width, plus
 * connector, material, coating, hatch, weight and owner text. String fields are bounded by
 * DataAnnotations length attributes.
 */
using System.ComponentModel.DataAnnotations;
namespace CalnoVo.ValvonixGratings
{
    public class Amico_Variable_ExpandedMetal_Regular
    {
        /// <summary>
        /// Name is the key, so no two rows may share it, and it is limited to 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Name { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public double? Thickness { get; set; }

        [StringLength(255)]
        public string Hatch { get; set; }

        /// <summary>
        /// This ConnectorName allows 255 characters, wider than the 64 used by the standard grating
        /// classes.
        /// </summary>
        [StringLength(255)]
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
