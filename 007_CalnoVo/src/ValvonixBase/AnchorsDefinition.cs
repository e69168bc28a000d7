/*
 * Maps the AnchorsDefinition table: one row of nullable dimensions, head shape, weight and part
 * name per anchor, keyed by an application-assigned ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("AnchorsDefinition")]
    public partial class AnchorsDefinition
    {
        /// <summary>
        /// DatabaseGenerated None means the database will not create ID, so every new row needs a
        /// unique value set before saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        /// <summary>
        /// AnchorID is a plain nullable int, and no navigation property in this class ties it to
        /// another entity.
        /// </summary>
        public int? AnchorID { get; set; }
        public double? Length { get; set; }
        public double? ThreadLength { get; set; }
        public double? TopDistance { get; set; }
        public double? DistanceF { get; set; }
        public double? DistanceE { get; set; }
        public double? DistanceA { get; set; }
        public double? DistanceO { get; set; }
        public double? DistanceC { get; set; }
        public double? BottomDistance { get; set; }
        public double? HeadHeight { get; set; }
        public double? HeadDiameter { get; set; }
        public int? NumberOfHeadEdges { get; set; }
        public double? HookRadius { get; set; }
        [StringLength(64)]
        public string? PartName { get; set; }
        public double? Weight { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
