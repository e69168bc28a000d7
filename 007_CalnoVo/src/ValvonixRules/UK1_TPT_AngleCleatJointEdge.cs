/*
 * Maps one row of the UK1_TPT_AngleCleatJointEdge rule table to a plain object of settable
 * properties, with no behaviour of its own. Validation attributes mark the primary key and cap the
 * length of each text column. Every column other than the key is nullable, so an empty cell in a
 * row reads back as null rather than as zero or an empty string. Code that consumes a row must
 * therefore check each value before using it in arithmetic or in string comparisons.
 * UK1_TPT_AngleCleatJointMid shares most of these columns but differs in several names, in
 * nullability and in which columns it has.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_TPT_AngleCleatJointEdge
    {
        /// <summary>
        /// The key is a short that the inserting code supplies, because database generation is
        /// switched off. Each row needs a distinct value between -32768 and 32767, and a repeated
        /// value clashes with the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string? MainMember { get; set; }
        [StringLength(255)]
        public string? SecondaryMember { get; set; }
        [StringLength(255)]
        public string? Type { get; set; }
        /// <summary>
        /// SetOut is capped at 50 characters. The other text columns here are capped at 255, and so
        /// is setout in the Mid table, so a value that fits there can be too long for this column.
        /// </summary>
        [StringLength(50)]
        public string? SetOut { get; set; }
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
        /// <summary>
        /// Offset is the only double column in this class. The other measurements are float, which
        /// holds only about seven significant digits, so values copied between them can lose
        /// precision.
        /// </summary>
        public double? Offset { get; set; }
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
        /// <summary>
        /// The lower-case names bolttype, boltgrade and holetolerance stand as written, and any
        /// reference to these properties must use this exact casing.
        /// </summary>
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
        public float? CenHorMB { get; set; }
        public float? BackMarkMain { get; set; }
        public short? NoperCleatSec { get; set; }
        public float? CenterSec { get; set; }
        public float? BackMarkSec { get; set; }
        /// <summary>
        /// Four numbered groups, G1 to G4, follow, and each has a bolt count and a centers value.
        /// Only group 1 carries Edge1Ver, while groups 2 to 4 each have a DistanceGroup value in
        /// its place.
        /// </summary>
        public short? NoBoltsVerG1 { get; set; }
        public float? CentersVerG1 { get; set; }
        public float? Edge1Ver { get; set; }
        public short? NoBoltsVerG2 { get; set; }
        public float? CentersVerG2 { get; set; }
        public float? DistanceGroup2 { get; set; }
        public short? NoBoltsVerG3 { get; set; }
        public float? CentersVerG3 { get; set; }
        public float? DistanceGroup3 { get; set; }
        public short? NoBoltsVerG4 { get; set; }
        public float? CentersVerG4 { get; set; }
        public float? DistanceGroup4 { get; set; }
    }
}
