/*
 * Maps one row of a variable fiberglass grating table: a keyed name with thickness, hatch,
 * connector, material, coating, weight and owner text, but no length or width.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings
{
    /// <summary>
    /// The exact table name includes parentheses that the class name cannot carry, so it is given
    /// here.
    /// </summary>
    [Table("Webforge_Fiberglass(FRP)_Variable")]
    public class Webforge_Fiberglass_FRP__Variable
    {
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
