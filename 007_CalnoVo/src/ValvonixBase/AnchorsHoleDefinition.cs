/*
 * Maps the AnchorsHoleDefinition table, holding hole type, tolerance, depth and angle keyed by
 * AnchorNameID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("AnchorsHoleDefinition")]
    public partial class AnchorsHoleDefinition
    {
        /// <summary>
        /// Because [Key] sits on AnchorNameID, ID is an ordinary nullable column rather than the
        /// key.
        /// </summary>
        public int? ID { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AnchorNameID { get; set; }
        public int? Location { get; set; }
        public int? HoleType { get; set; }
        public double? HoleTolerance { get; set; }
        public double? Depth { get; set; }
        public int? Angle { get; set; }
        public double? HeadDiameter { get; set; }
    }

}
