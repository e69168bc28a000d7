/*
 * Maps ConnectorDistance rows with along and across values per Key and HoleTolerance pair, plus a
 * ConnectorDiameter navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class ConnectorDistance
    {
        /// <summary>
        /// Key and HoleTolerance form a two-part key in this order, and doubles match exactly, so 8
        /// and 8.0001 are distinct keys.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public double Key { get; set; }
        [Key]
        [Column(Order = 1)]
        public double HoleTolerance { get; set; }
        public double? along { get; set; }
        public double? across { get; set; }
        [StringLength(64)]
        public string? Description { get; set; }

        public virtual ConnectorDiameter? ConnectorDiameter { get; set; }
    }

}
