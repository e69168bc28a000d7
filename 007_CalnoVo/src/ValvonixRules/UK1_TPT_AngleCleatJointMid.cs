/*
 * Maps one row of the UK1_TPT_AngleCleatJointMid rule table to a plain object of settable
 * properties, with no behaviour of its own. It repeats most columns of
 * UK1_TPT_AngleCleatJointEdge, with some differences: MainMember, SecondaryMember and Type are
 * non-nullable strings, and setout is written in lower case. CenterMain stands where the Edge
 * class has CenHorMB, and this class has no Offset column. Shared logic that reads both tables has
 * to allow for these differences in names and nullability rather than treat the two types as
 * interchangeable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_AngleCleatJointMid
    {
        /// <summary>
        /// The key is assigned by the inserting code, because database generation is off. It must
        /// be unique and fit in a short, between -32768 and 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        /// <summary>
        /// These three text columns have no nullable marker, so where nullable reference types are
        /// enabled the compiler expects them to hold a value. They have no initializer, so a new
        /// instance holds null in them until they are set.
        /// </summary>
        [StringLength(255)]
        public string MainMember { get; set; }
        [StringLength(255)]
        public string SecondaryMember { get; set; }
        [StringLength(255)]
        public string Type { get; set; }
        /// <summary>
        /// This column is capped at 255 characters. The Edge class names it SetOut and caps it at
        /// 50, so a value of 51 to 255 characters fits here but not there.
        /// </summary>
        [StringLength(255)]
        public string? setout { get; set; }
        public float? ClearanceMain { get; set; }
        public float? ClearanceSec { get; set; }
        public short? AutoNotch { get; set; }
        [StringLength(255)]
        public string? AngleSize { get; set; }
        [StringLength(255)]
        public string? LongLegSide { get; set; }
        public float? AngleLength { get; set; }
        [StringLength(255)]
        public string? Welds { get; set; }
        public short? WeldType { get; set; }
        public float? WeldSize { get; set; }
        [StringLength(255)]
        public string? Place { get; set; }
        public float? SecMemCutBack { get; set; }
        [StringLength(255)]
        public string? TopDetailType { get; set; }
        [StringLength(255)]
        public string? BottomDetailType { get; set; }
        public float? TopDetailDepth { get; set; }
        public float? TopDetailLength { get; set; }
        [StringLength(255)]
        public string? TopDetailSide { get; set; }
        public float? BottomDetailDepth { get; set; }
        public float? BottomDetailLength { get; set; }
        [StringLength(255)]
        public string? BottomDetailSide { get; set; }
        public float? BoltDia { get; set; }
        [StringLength(255)]
        public string? bolttype { get; set; }
        [StringLength(255)]
        public string? boltgrade { get; set; }
        public float? holetolerance { get; set; }
        public short? InvertedMain { get; set; }
        [StringLength(255)]
        public string? SiteShopMain { get; set; }
        public float? GripLenIncMain { get; set; }
        public short? InvertedSec { get; set; }
        [StringLength(255)]
        public string? SiteShopSec { get; set; }
        public float? GripLengthIncSec { get; set; }
        [StringLength(255)]
        public string? SlottedPartsMain { get; set; }
        [StringLength(255)]
        public string? SlotDireMain { get; set; }
        public float? SlotOffsetMain { get; set; }
        [StringLength(255)]
        public string? SlottedPartsSec { get; set; }
        [StringLength(255)]
        public string? SlotDirecSec { get; set; }
        public float? SlotOffsetSec { get; set; }
        public float? NotchLength { get; set; }
        public short? NoperCleatmain { get; set; }
        /// <summary>
        /// CenterMain has no counterpart by name in the Edge class. At the same place in its column
        /// order, that class uses CenHorMB.
        /// </summary>
        public float? CenterMain { get; set; }
        public float? BackMarkMain { get; set; }
        public short? NoperCleatSec { get; set; }
        public float? CenterSec { get; set; }
        public float? BackMarkSec { get; set; }
        /// <summary>
        /// The G1 to G4 groups here have fewer columns than in the Edge class. Only G1 has a
        /// CentersVerG value, there is no Edge1Ver, and groups 2 to 4 keep just a bolt count and a
        /// DistanceGroup value.
        /// </summary>
        public short? NoBoltsVerG1 { get; set; }
        public float? CentersVerG1 { get; set; }
        public short? NoBoltsVerG2 { get; set; }
        public float? DistanceGroup2 { get; set; }
        public short? NoBoltsVerG3 { get; set; }
        public float? DistanceGroup3 { get; set; }
        public short? NoBoltsVerG4 { get; set; }
        public float? DistanceGroup4 { get; set; }
    }
}
