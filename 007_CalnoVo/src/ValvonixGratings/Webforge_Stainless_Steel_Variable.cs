/*
 * Describes one row of a variable stainless steel grating table. It keeps only thickness as a
 * dimension, plus hatch, connector, material, coating, weight and owner text; every field is
 * nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Webforge_Stainless_Steel_Variable
    {
        /// <summary>
        /// Name identifies each row and holds up to 255 characters.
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
