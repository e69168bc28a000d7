/*
 * Maps one row of a fixed-size fiberglass grating table: name, run name, length, width, thickness,
 * hatch, connector, material, coating, weight and owner text, all nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings
{
    /// <summary>
    /// The real table name contains parentheses, which C# identifiers cannot, so the class name
    /// uses underscores in their place and this attribute gives the exact name.
    /// </summary>
    [Table("Webforge_Fiberglass(FRP)")]
    public class Webforge_Fiberglass_FRP_
    {
        /// <summary>
        /// Name is the key, limited to 255 characters.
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
