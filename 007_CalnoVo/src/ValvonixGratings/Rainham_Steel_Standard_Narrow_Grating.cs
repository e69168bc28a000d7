/*
 * Describes one row of a narrow fixed-size grating table. It carries the panel's length, width and
 * thickness together with hatch, connector, material, coating, weight and owner text, all
 * nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Rainham_Steel_Standard_Narrow_Grating
    {
        /// <summary>
        /// Rows are identified by Name, which is limited to 255 characters.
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
        /// The 64-character limit here is tighter than the 255 allowed for the other descriptive
        /// texts.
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
