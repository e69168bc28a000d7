using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixKernelEnvironment
{
    public class BomDwgToken
    {
        [Key]
        [StringLength(50)]
        public string? Name { get; set; }

        [StringLength(255)]
        public string? RunName { get; set; }

        [StringLength(255)]
        public string? Description { get; set; }

        [StringLength(50)]
        public string? Kernel { get; set; }

        /// <summary>
        /// Null when no unit type is set; this class puts no range on the integer.
        /// </summary>
        public int? UnitType { get; set; }

        [StringLength(50)]
        public string? Example { get; set; }

        /// <summary>
        /// The three flags are independent, so a row may set any of them, all of them or none.
        /// </summary>
        public bool Beam { get; set; }

        public bool Plate { get; set; }

        public bool Bolt { get; set; }
    }
}
