/*
 * Maps one row of a variable grating table: a keyed name with thickness, hatch, connector,
 * material, coating, weight and owner text, but no length or width.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings
{
    /// <summary>
    /// The attribute supplies the exact table name, whose space and hyphen the class name cannot
    /// carry.
    /// </summary>
    [Table("Redman Fisher_Variable_30_41-100")]
    public class Redman_Fisher_Variable_30_41_100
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
