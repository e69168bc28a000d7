/*
 * Maps BoltsDiameter rows keyed by a double value, each holding a collection of related
 * BoltsDistance rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace CalnoVo.ValvonixBase
{
    public partial class BoltsDiameter
    {
        public BoltsDiameter()
        {
            // Initialized so distances can be added to a new diameter before it is saved, avoiding
            // a null reference on the first Add.
            BoltsDistances = new HashSet<BoltsDistance>();
        }

        [Key]
        public double Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(64)]
        public string? Description { get; set; }

        public virtual ICollection<BoltsDistance> BoltsDistances { get; set; }
    }

}
