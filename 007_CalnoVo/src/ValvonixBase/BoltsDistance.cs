/*
 * Maps BoltsDistance rows: along and across values per Diameter and HoleTolerance pair, with a
 * BoltsDiameter navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class BoltsDistance
    {
        /// <summary>
        /// Diameter and HoleTolerance together form the key in this order, and doubles match
        /// exactly, so 12 and 12.0000001 are different keys.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public double Diameter { get; set; }
        [Key]
        [Column(Order = 1)]
        public double HoleTolerance { get; set; }
        public double? along { get; set; }
        public double? across { get; set; }
        [StringLength(64)]
        public string? Description { get; set; }

        public virtual BoltsDiameter? BoltsDiameter { get; set; }
    }

}
