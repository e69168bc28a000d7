/*
 * Holds one base plate rule as a flat record: a caller-assigned integer Key, text columns limited
 * in length, and many nullable numbers. Numeric settings are int? or double?, so null marks a
 * value that was never set, as distinct from zero. Related settings come in numbered groups, such
 * as four corners, four shims and the _0 and _1 plate sets. The class only has auto-properties, so
 * it links none of these values to each other.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;
#pragma warning disable CS1591

public class RULE_BasePlate
{
    /// <summary>
    /// DatabaseGeneratedOption.None means the database does not create Key, so each row needs its
    /// own value before it is saved; a new instance starts at 0, so two rows left unset share the
    /// same key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// StringLength(255) caps Comment at 255 characters when the annotations are validated; the
    /// property has no initializer, so a new instance holds null until it is assigned.
    /// </summary>
    [StringLength(255)]
    public string Comment { get; set; }

    [StringLength(255)]
    public string Section { get; set; }

    /// <summary>
    /// A null BaseThickness means no thickness was stored, which differs from 0.0; no range is
    /// checked, so a negative value is kept as given.
    /// </summary>
    public double? BaseThickness { get; set; }

    /// <summary>
    /// BaseLayout is a plain int?, so any integer is accepted; this class neither lists nor checks
    /// the allowed codes.
    /// </summary>
    public int? BaseLayout { get; set; }

    public int? ColumnShortening { get; set; }

    public double? ExtensionValue { get; set; }

    public int? Direction { get; set; }

    public double? Rotation { get; set; }

    /// <summary>
    /// BaseProjEqual and the four BaseProj values are separate properties; setting BaseProjEqual
    /// does not copy BaseProj1 into BaseProj2 to BaseProj4, so each must be filled on its own.
    /// </summary>
    public int? BaseProjEqual { get; set; }

    public double? BaseProj1 { get; set; }

    public double? BaseProj2 { get; set; }

    public double? BaseProj3 { get; set; }

    public double? BaseProj4 { get; set; }

    public double? BaseLength { get; set; }

    public double? BaseWidth { get; set; }

    public double? OffsetParallelWeb { get; set; }

    public double? OffsetParallelFlange { get; set; }

    /// <summary>
    /// The corner settings repeat with suffixes 1 to 4, each made of CornerShape, CornerEqual,
    /// CornerLength and CornerWidth; editing one set leaves the other three unchanged.
    /// </summary>
    public int? CornerShape1 { get; set; }

    public int? CornerEqual1 { get; set; }

    public double? CornerLength1 { get; set; }

    public double? CornerWidth1 { get; set; }

    public int? CornerShape2 { get; set; }

    public int? CornerEqual2 { get; set; }

    public double? CornerLength2 { get; set; }

    public double? CornerWidth2 { get; set; }

    public int? CornerShape3 { get; set; }

    public int? CornerEqual3 { get; set; }

    public double? CornerLength3 { get; set; }

    public double? CornerWidth3 { get; set; }

    public int? CornerShape4 { get; set; }

    public int? CornerEqual4 { get; set; }

    public double? CornerLength4 { get; set; }

    public double? CornerWidth4 { get; set; }

    public int? RoundCorners { get; set; }

    public double? RoundCornerSize { get; set; }

    /// <summary>
    /// AnchorDiameter is a number, while the anchor type, grade and assembly that follow are text
    /// of up to 255 characters each.
    /// </summary>
    public double? AnchorDiameter { get; set; }

    [StringLength(255)]
    public string AnchorType { get; set; }

    [StringLength(255)]
    public string AnchorGrade { get; set; }

    [StringLength(255)]
    public string AnchorAssembly { get; set; }

    public int? InvertAnchor { get; set; }

    public int? AnchorLengthDefinition { get; set; }

    public double? AnchorLength { get; set; }

    public int? HoleToleranceDefinition { get; set; }

    public double? ToleranceValue { get; set; }

    public int? CreateOnlyHole { get; set; }

    public double? HoleDiameter { get; set; }

    public int? CreateWasherPlate { get; set; }

    public double? WasherThickness { get; set; }

    public double? WasherSize { get; set; }

    public double? WasherHoleDiameter { get; set; }

    /// <summary>
    /// Counts are int? and distances are double?, and nothing ties them together: ColumnNumber 3
    /// with ColumnInterDist null can be stored, so anything reading the row has to handle the
    /// missing distance.
    /// </summary>
    public int? ColumnNumber { get; set; }

    public double? ColumnInterDist { get; set; }

    public double? ColumnOffset { get; set; }

    public int? ColumnGroup2 { get; set; }

    public int? Column2Number { get; set; }

    public double? Column2Dist { get; set; }

    public double? Column2InterDist { get; set; }

    public int? RowNumber { get; set; }

    public double? RowInterDist { get; set; }

    public double? RowOffset { get; set; }

    public int? RowGroup2 { get; set; }

    public int? Row2Number { get; set; }

    public double? Row2Dist { get; set; }

    public double? Row2InterDist { get; set; }

    public double? WeldWebValue { get; set; }

    public int? WeldWebType { get; set; }

    public int? AllAround { get; set; }

    public double? WeldFlangeTopValue { get; set; }

    public int? WeldFlangeTopType { get; set; }

    public double? WeldFlangeBottomValue { get; set; }

    public int? WeldFlangeBottomType { get; set; }

    public int? CreateLevelingPlate { get; set; }

    public double? LevelingThickness { get; set; }

    public int? LevelingProjEqual { get; set; }

    public double? LevelingProj1 { get; set; }

    public double? LevelingProj2 { get; set; }

    public double? LevelingProj3 { get; set; }

    public double? LevelingProj4 { get; set; }

    public int? LevelingHoleSettings { get; set; }

    public double? LevelingHoleDiameter { get; set; }

    /// <summary>
    /// Four shim pairs follow, each a count and a thickness with the same suffix; ShimNumber2 is
    /// stored apart from ShimThick2, so a row can hold a count without a thickness.
    /// </summary>
    public int? ShimNumber1 { get; set; }

    public double? ShimThick1 { get; set; }

    public int? ShimNumber2 { get; set; }

    public double? ShimThick2 { get; set; }

    public int? ShimNumber3 { get; set; }

    public double? ShimThick3 { get; set; }

    public int? ShimNumber4 { get; set; }

    public double? ShimThick4 { get; set; }

    public int? ShimLayout { get; set; }

    public double? ShimWidth { get; set; }

    public double? ShimLength { get; set; }

    public int? UseKnifeShim { get; set; }

    public double? OffsetBetweenKnife { get; set; }

    public int? CreateShearAnchor { get; set; }

    [StringLength(255)]
    public string ProfileClass { get; set; }

    [StringLength(255)]
    public string ProfileType1 { get; set; }

    public double? ShearAnchorLength { get; set; }

    public double? ShearAnchorWebOffset { get; set; }

    public double? ShearAnchorFlangeOffset { get; set; }

    public double? ShearAnchorWeldValue { get; set; }

    public int? ShearAnchorWeldType { get; set; }

    public int? CreateWebStiffener { get; set; }

    public int? WebStiffLocation { get; set; }

    public double? WebStiffThick { get; set; }

    public double? WebStiffWidth { get; set; }

    public double? WebStiffHeight { get; set; }

    public int? WebStiffCornerFinishInside { get; set; }

    public double? WebStiffSizeInside { get; set; }

    public double? WebStiffOutsideChHeight { get; set; }

    public double? WebStiffOutsideChWidth { get; set; }

    public int? WebStiffOutsideVertical { get; set; }

    public double? WebStiffWeldValue { get; set; }

    public int? WebStiffWeldType { get; set; }

    public int? CreateFlangeStiffener { get; set; }

    public double? FlangeStiffThick { get; set; }

    public double? FlangeStiffWidth { get; set; }

    public double? FlangeStiffHeight { get; set; }

    public int? FlangeStiffCornerFinishInside { get; set; }

    public double? FlangeStiffSizeInside { get; set; }

    public double? FlangeStiffOutsideChHeight { get; set; }

    public double? FlangeStiffOutsideChWidth { get; set; }

    public int? FlangeStiffOutsideVertical { get; set; }

    public double? FlangeStiffWeldValue { get; set; }

    public int? FlangeStiffWeldType { get; set; }

    public int? CreateOutsideStiffener { get; set; }

    public int? OutsideStiffLayout { get; set; }

    public double? OutsideStiffThick { get; set; }

    public double? OutsideStiffProj1 { get; set; }

    public double? OutsideStiffProj2 { get; set; }

    public double? OutsideStiffLength { get; set; }

    public double? OutsideStiffHeight { get; set; }

    public double? OutsideStiffOutsideChHeight { get; set; }

    public double? OutsideStiffOutsideChWidth { get; set; }

    public double? OutsideStiffWeldValue { get; set; }

    public int? OutsideStiffWeldType { get; set; }

    /// <summary>
    /// Flange and web weld preparation each use the same eight properties, ending with an
    /// AdditionalData string capped at 255 characters; the bevel angle and bevel width are both
    /// stored, and the class derives neither from the other.
    /// </summary>
    public int? FlangeStiffWeldPrep { get; set; }

    public double? FlangeBevelHeight { get; set; }

    public int? FlangeBevelWidthLayout { get; set; }

    public double? FlangeBevelAngle { get; set; }

    public double? FlangeBevelWidth { get; set; }

    public double? FlangePrepWeldValue { get; set; }

    public int? FlangePrepWeldType { get; set; }

    [StringLength(255)]
    public string FlangePrepAdditionalData { get; set; }

    public int? WebStiffWeldPrep { get; set; }

    public double? WebBevelHeight { get; set; }

    public int? WebBevelWidthLayout { get; set; }

    public double? WebBevelAngle { get; set; }

    public double? WebBevelWidth { get; set; }

    public double? WebPrepWeldValue { get; set; }

    public int? WebPrepWeldType { get; set; }

    [StringLength(255)]
    public string WebPrepAdditionalData { get; set; }

    public int? CreateGalvanizingHoles { get; set; }

    public double? GalvanizingDiameter { get; set; }

    public int? GalvanizingArrangement { get; set; }

    public double? WebCutSize { get; set; }

    public double? WebHolesHorizDist { get; set; }

    public double? WebHolesOffsetFromEnd { get; set; }

    public int? CreateGroutHoles { get; set; }

    public double? GroutDiameter { get; set; }

    public double? GroutOffsetX { get; set; }

    public double? GroutOffsetY { get; set; }

    public int? CreatePunchMarks { get; set; }

    public double? PunchMarkDiameter { get; set; }

    public int? FlangeCenter4EndPlate { get; set; }

    public int? CreateUnderneath { get; set; }

    /// <summary>
    /// These washer hole tolerance values are stored apart from HoleToleranceDefinition and
    /// ToleranceValue, so the washer and the plate can carry different tolerances.
    /// </summary>
    public int? HoleToleranceWasher { get; set; }

    public double? HoleToleranceValueWasher { get; set; }

    /// <summary>
    /// The middle stiffener properties match the flange stiffener ones one for one and add
    /// MiddleStiffOffset; the count and spacing, MiddleStiffenerNumber and MiddleStiffIntermDist,
    /// come further down.
    /// </summary>
    public int? CreateMiddleStiffener { get; set; }

    public double? MiddleStiffThick { get; set; }

    public double? MiddleStiffWidth { get; set; }

    public double? MiddleStiffHeight { get; set; }

    public int? MiddleStiffCornerFinishInside { get; set; }

    public double? MiddleStiffSizeInside { get; set; }

    public double? MiddleStiffOutsideChHeight { get; set; }

    public double? MiddleStiffOutsideChWidth { get; set; }

    public int? MiddleStiffOutsideVertical { get; set; }

    public double? MiddleStiffWeldValue { get; set; }

    public int? MiddleStiffWeldType { get; set; }

    public double? MiddleStiffOffset { get; set; }

    /// <summary>
    /// The SAD_ plate properties form two sets of five, with suffixes _0 and _1; SAD_GapSettings
    /// and SAD_GapValue carry neither suffix.
    /// </summary>
    public double? SAD_PlateThickness_0 { get; set; }

    public int? SAD_PlateWidthLayout_0 { get; set; }

    public double? SAD_PlateWidth_0 { get; set; }

    public double? SAD_PlateProjection1_0 { get; set; }

    public double? SAD_PlateProjection2_0 { get; set; }

    public double? SAD_PlateThickness_1 { get; set; }

    public int? SAD_PlateWidthLayout_1 { get; set; }

    public double? SAD_PlateWidth_1 { get; set; }

    public double? SAD_PlateProjection1_1 { get; set; }

    public double? SAD_PlateProjection2_1 { get; set; }

    public int? SAD_GapSettings { get; set; }

    public double? SAD_GapValue { get; set; }

    public int? MiddleStiffenerNumber { get; set; }

    public double? MiddleStiffIntermDist { get; set; }

    public int? CreateInOutsideStiff { get; set; }

    /// <summary>
    /// GalvanizingDiameterStiff and GalvanizingArrangementStiff are separate from
    /// GalvanizingDiameter and GalvanizingArrangement, so the two can hold different values.
    /// </summary>
    public double? GalvanizingDiameterStiff { get; set; }

    public int? GalvanizingArrangementStiff { get; set; }

    public double? ShearAnchorRotation { get; set; }

    public int? CreateSlottedHoles { get; set; }

    /// <summary>
    /// Gap is a property of its own, separate from SAD_GapValue; setting one leaves the other as it
    /// was.
    /// </summary>
    public double? Gap { get; set; }

    /// <summary>
    /// RemoveBolts and ChangeSide close the row as plain int? values; as with the rest, null means
    /// never set and no range is checked.
    /// </summary>
    public int? RemoveBolts { get; set; }

    public int? ChangeSide { get; set; }
}
