/*
 * Maps one DetViewDimStrategyItems row to a dimension strategy and a linear dimension request.
 * Both are nullable foreign keys with navigation properties, and HideDimensionPoint is an extra
 * nullable integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    /// <summary>
    /// Maps DetViewDimStrategyItems, one linear dimension request of a dimension strategy.
    /// </summary>
    [Table("DetViewDimStrategyItems")]
    public class DetViewDimStrategyItem
    {
        /// <summary>
        /// The caller writes this key; the database never generates it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        public int? Strategy { get; set; }
        public int? DimRequest { get; set; }
        /// <summary>
        /// HideDimensionPoint is a plain nullable integer with no navigation property.
        /// </summary>
        public int? HideDimensionPoint { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [ForeignKey("Strategy")]
        public virtual DetViewDimStrategyNew DetViewDimStrategyNew { get; set; }
        [ForeignKey("DimRequest")]
        public virtual DetViewDimRequestLinear DetViewDimRequestLinear { get; set; }
    }
}
