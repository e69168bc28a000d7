/*
 * Holds one stored rule record as a plain property bag: a caller-assigned integer key, then
 * nullable string, int and double columns, with no methods or logic of its own. Every value after
 * the key can be null, so a reader must treat a missing column as unset rather than as zero. The
 * properties come in parallel groups marked by suffixes such as Up and Low, Main and Secondary, or
 * _0 and _1, and each group repeats the same names and types. Length limits and key settings exist
 * only as data annotation attributes, which take effect wherever a mapper or validator reads them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Only auto-properties are declared, so an instance enforces nothing beyond what the
    /// attributes describe, and any consistency between related columns has to be kept by the code
    /// that reads or writes them.
    /// </summary>
    public class RULE_MomentFlangeT
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the store will not assign this value, so each new
        /// record needs its Key set before it is saved, and two records with the same Key collide
        /// on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength(255) applies here and to every other string column in this class;
        /// validation rejects a longer value, such as a 300-character string, rather than cutting
        /// it short, and it accepts null.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }

        [StringLength(255)]
        public string? MainMember { get; set; }

        [StringLength(255)]
        public string? SecondaryMember { get; set; }

        /// <summary>
        /// Integer columns like this one are nullable ints with no range attribute, so any int or
        /// null is accepted and its meaning is left entirely to the consumer.
        /// </summary>
        public int? TConnectionLocation { get; set; }

        [StringLength(255)]
        public string? TType { get; set; }

        [StringLength(255)]
        public string? TSize { get; set; }

        /// <summary>
        /// Distances and sizes are stored as nullable doubles, with no unit conversion or bounds
        /// applied anywhere in this class.
        /// </summary>
        public double? AddCutBack { get; set; }

        public int? CutParallel { get; set; }

        public double? ClearanceTop { get; set; }

        public double? ClearanceBottom { get; set; }

        public int? IsTapered { get; set; }

        public double? StraightDistance { get; set; }

        public double? Projections { get; set; }

        public double? Total { get; set; }

        public int? TWeldedAt { get; set; }

        public double? TWeldSizeMain { get; set; }

        public int? TWeldLocationMain { get; set; }

        public double? TWeldSizeSecondary { get; set; }

        public int? TWeldLocationSecondary { get; set; }

        /// <summary>
        /// The Up group and the Low group starting at IsCopeAlignedLow repeat the same seven cope
        /// properties in the same order and types, so adding a property to one side without the
        /// other makes the groups asymmetric.
        /// </summary>
        public int? IsCopeAlignedUp { get; set; }

        public int? AutoCopeUp { get; set; }

        public int? CHorizUp { get; set; }

        public double? CopeLengthUp { get; set; }

        public int? CVertUp { get; set; }

        public double? CopeDepthUp { get; set; }

        public double? CopeRadiusUp { get; set; }

        public int? IsCopeAlignedLow { get; set; }

        public int? AutoCopeLow { get; set; }

        public int? CHorizLow { get; set; }

        public double? CopeLengthLow { get; set; }

        public int? CVertLow { get; set; }

        public double? CopeDepthLow { get; set; }

        public double? CopeRadiusLow { get; set; }

        /// <summary>
        /// The Main bolt group and the Secondary group starting at BoltDiameterSecondary differ
        /// only by suffix; SameForSecondary sits between them as an ordinary nullable int, and
        /// nothing in this class copies values from one group to the other.
        /// </summary>
        public double? BoltDiameterMain { get; set; }

        [StringLength(255)]
        public string? BoltTypeMain { get; set; }

        [StringLength(255)]
        public string? BoltGradeMain { get; set; }

        [StringLength(255)]
        public string? BoltAssemblyMain { get; set; }

        public int? BoltLocationMain { get; set; }

        public int? InvertBoltMain { get; set; }

        public int? SameForSecondary { get; set; }

        public double? BoltDiameterSecondary { get; set; }

        [StringLength(255)]
        public string? BoltTypeSecondary { get; set; }

        [StringLength(255)]
        public string? BoltGradeSecondary { get; set; }

        [StringLength(255)]
        public string? BoltAssemblySecondary { get; set; }

        public int? BoltLocationSecondary { get; set; }

        public int? InvertBoltSecondary { get; set; }

        public int? TLengthLayout { get; set; }

        public double? TLength { get; set; }

        public int? StandardGaugeMain { get; set; }

        public double? VerticalGaugeDistance { get; set; }

        public int? VerticalBoltsPerSide { get; set; }

        public double? VerticalSpacing { get; set; }

        public double? VerticalEdge { get; set; }

        public double? HorizontalGaugeDistance { get; set; }

        public int? HorizontalBoltsPerSide { get; set; }

        public double? HorizontalSpacing { get; set; }

        public double? HorizontalEdge { get; set; }

        public double? HorizontalOffset { get; set; }

        public int? BoltLayoutAlong { get; set; }

        public double? AlongStartingDistance { get; set; }

        public int? SecNoBAlong { get; set; }

        public double? SecSpacingAlong { get; set; }

        public int? StandardGaugeSec { get; set; }

        public double? GaugeDistanceAcross { get; set; }

        public int? SecNoBPerSide { get; set; }

        public double? SecSpacingAcross { get; set; }

        public double? HorizontalEdgeSec { get; set; }

        public int? AlignedToSkewed { get; set; }

        public int? SlottedPartsAtMain { get; set; }

        public int? SlotDirectionAtMain { get; set; }

        public double? SlotOffsetAtMain { get; set; }

        public double? SlotLengthAtMain { get; set; }

        public int? SlottedPartsAtSec { get; set; }

        public int? SlotDirectionAtSec { get; set; }

        public double? SlotOffsetAtSec { get; set; }

        public double? SlotLengthAtSec { get; set; }

        /// <summary>
        /// The shim columns split into an Up group and a Low group with identical shapes, and
        /// SameForBottomShims is only stored here; it does not tie the two groups together within
        /// this class.
        /// </summary>
        public int? SameForBottomShims { get; set; }

        public int? NoShGr1Up { get; set; }

        public double? ThickG1Up { get; set; }

        public int? NoShGr2Up { get; set; }

        public double? ThickG2Up { get; set; }

        public int? ShimDistanceLayoutUp { get; set; }

        public double? ShimWidthUp { get; set; }

        public double? ShimLengthUp { get; set; }

        public int? KnifeShimUp { get; set; }

        public double? OffsetUp { get; set; }

        public int? NoShGr1Low { get; set; }

        public double? ThickG1Low { get; set; }

        public int? NoShGr2Low { get; set; }

        public double? ThickG2Low { get; set; }

        public int? ShimDistanceLayoutLow { get; set; }

        public double? ShimWidthLow { get; set; }

        public double? ShimLengthLow { get; set; }

        public int? KnifeShimLow { get; set; }

        public double? OffsetLow { get; set; }

        public int? UpperStiffValue { get; set; }

        public double? UpperStiffThickness { get; set; }

        public double? UpperStiffLength { get; set; }

        public int? IsTopStiffHoriz { get; set; }

        public int? LowerStiffValue { get; set; }

        public double? LowerStiffThickness { get; set; }

        public double? LowerStiffLength { get; set; }

        public int? IsBottomStiffHoriz { get; set; }

        public int? StiffenerSloped { get; set; }

        public double? SlopedStiffThickness { get; set; }

        public int? SlopedStiffValue { get; set; }

        public double? SlopedStiffLength { get; set; }

        public int? WebDoublers { get; set; }

        public int? WDLength { get; set; }

        public double? WDLengthOffset1 { get; set; }

        public double? WDLengthOffset2 { get; set; }

        public double? WDLengthValue { get; set; }

        public int? WDHeight { get; set; }

        public double? WDHeightOffset1 { get; set; }

        public double? WDHeightOffset2 { get; set; }

        public double? WDHeightValue { get; set; }

        public double? WDThickness1 { get; set; }

        public double? WDThickness2 { get; set; }

        public double? WeldStiffWeb { get; set; }

        public double? WeldStiffFlange { get; set; }

        public double? WeldSlopedStiffWeb { get; set; }

        public double? WeldSlopedStiffFlange { get; set; }

        public double? WeldWebDoublers { get; set; }

        public int? WeldShimAtMain { get; set; }

        public int? CornerFinish { get; set; }

        public double? CornerFinishSize { get; set; }

        public int? CreateChamfer { get; set; }

        public double? ChamferHeight { get; set; }

        public double? ChamferWidth { get; set; }

        public int? CutToMainFace { get; set; }

        public double? CutBack { get; set; }

        /// <summary>
        /// The moment flange cut is stored as two indexed groups, suffixed _0 and _1, each with the
        /// same twelve columns and no array or collection behind them, so a third cut would need
        /// another full set of properties and columns.
        /// </summary>
        public int? MomentFlangeCut_0 { get; set; }

        public double? MomentStartDistance_0 { get; set; }

        public int? MomentDefinitionBy_0 { get; set; }

        public int? MomentCutDepthBy_0 { get; set; }

        public double? MomentLength_0 { get; set; }

        public double? MomentRadius_0 { get; set; }

        public double? MomentDepth1_0 { get; set; }

        public double? MomentDepth2_0 { get; set; }

        public double? MomentFrontDistance_0 { get; set; }

        public double? MomentFrontRadius_0 { get; set; }

        public double? MomentBackDistance_0 { get; set; }

        public double? MomentBackRadius_0 { get; set; }

        public int? MomentFlangeCut_1 { get; set; }

        public double? MomentStartDistance_1 { get; set; }

        public int? MomentDefinitionBy_1 { get; set; }

        public int? MomentCutDepthBy_1 { get; set; }

        public double? MomentLength_1 { get; set; }

        public double? MomentRadius_1 { get; set; }

        public double? MomentDepth1_1 { get; set; }

        public double? MomentDepth2_1 { get; set; }

        public double? MomentFrontDistance_1 { get; set; }

        public double? MomentFrontRadius_1 { get; set; }

        public double? MomentBackDistance_1 { get; set; }

        public double? MomentBackRadius_1 { get; set; }

        public int? CreateDoublerWeldPrep { get; set; }

        public int? DoublerWeldPrepType { get; set; }

        public double? DoublerWeldPrepSizeX { get; set; }

        public double? DoublerWeldPrepSizeY { get; set; }

        public double? ContourCornerFinishHeight { get; set; }

        public double? ContourCornerFinishWidth { get; set; }

        /// <summary>
        /// The stiffener weld-prep columns at the end follow the same nullable pattern, so a record
        /// with only Key set still passes every attribute declared on this class.
        /// </summary>
        public int? StiffWeldPrepSameForSloped { get; set; }

        public int? StiffWeldPrepLocation { get; set; }

        public int? StiffPlateBevel { get; set; }

        public int? StiffWeldPrepType { get; set; }

        public double? StiffWeldPrepSizeX { get; set; }

        public double? StiffWeldPrepSizeY { get; set; }
    }
}
