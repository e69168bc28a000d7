/*
 * Holds one row of a variable grating table. It carries thickness, hatch, connector, material,
 * coating, weight and owner text, with no length or width, and every value is nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings
{
    public class Staco_Variable_SP_Grating
    {
        /// <summary>
        /// Each row is identified by its Name, at most 255 characters long.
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
