/*
 * Holds one flange-haunch rule row: a caller-assigned integer key, text for the Column, Rafter,
 * class, section and bolt names, and many nullable numeric settings. No property has an
 * initializer, so a new instance has Key 0 and every other member null, and null reads as an empty
 * column. Many settings repeat one shape under numbered prefixes, such as the column and rafter
 * stiffeners, the four bolt groups and the six stiffener entries. Choices and counts are mostly
 * int?, sizes double?.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FlangeHaunch
{
    /// <summary>
    /// Key is not database-generated, so inserts must supply a distinct value; leaving it unset
    /// gives 0 for each such row.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(128)]
    public string? Comment { get; set; }

    /// <summary>
    /// Column and Rafter hold text of up to 255 characters; validation rejects anything longer.
    /// </summary>
    [StringLength(255)]
    public string? Column { get; set; }

    [StringLength(255)]
    public string? Rafter { get; set; }

    public double? EndPlateThickness { get; set; }

    public double? ConstructionGap { get; set; }

    /// <summary>
    /// End plate length and width each pair an int? choice with a double? value; nothing in the
    /// class links the two, so reading code decides which applies.
    /// </summary>
    public int? EndPlateLengthChoice { get; set; }

    public double? EndPlateLength { get; set; }

    public double? EndPlateProjTop { get; set; }

    public double? EndPlateProjBottom { get; set; }

    public int? EndPlateWidthChoice { get; set; }

    public double? EndPlateWidth { get; set; }

    public double? EndPlateProjLeft { get; set; }

    public double? EndPlateProjRight { get; set; }

    public int? CapPlateType { get; set; }

    public int? CapPlateHorizontal { get; set; }

    public double? CapPlateThickness { get; set; }

    public double? CapPlateLength { get; set; }

    public double? CapPlateWidth { get; set; }

    public double? CapPlateGap { get; set; }

    public int? ContinuousColumn { get; set; }

    public double? ColumnExtension { get; set; }

    /// <summary>
    /// The haunch is set by four int? choices and two double? sizes, then three chamfers;
    /// HaunchAsRafter below is an int?, not a bool, so any integer can be stored.
    /// </summary>
    public int? HaunchType { get; set; }

    public int? HaunchPosition { get; set; }

    public int? HaunchLengthSettings { get; set; }

    public int? HaunchHeightSettings { get; set; }

    public double? HaunchLength { get; set; }

    public double? HaunchHeight { get; set; }

    public double? Chamfer1 { get; set; }

    public double? Chamfer2 { get; set; }

    public double? Chamfer3 { get; set; }

    /// <summary>
    /// HaunchClass and HaunchSection are free text up to 255 characters, as are the
    /// AdditionalRafter class and section fields further down.
    /// </summary>
    [StringLength(255)]
    public string? HaunchClass { get; set; }

    [StringLength(255)]
    public string? HaunchSection { get; set; }

    public double? HaunchWebPlateThickness { get; set; }

    public double? HaunchFlangePlateThickness { get; set; }

    public double? HaunchFlangePlateWidth { get; set; }

    public int? HaunchAsRafter { get; set; }

    /// <summary>
    /// This first additional plate group has no suffix; a second, separate group with a 2 suffix
    /// and a height instead of a length starts at AdditionalPlateAtHaunchEnd.
    /// </summary>
    public int? AdditionalPlateUnderHaunch { get; set; }

    public double? AdditionalPlateThickness { get; set; }

    public double? AdditionalPlateWidth { get; set; }

    public double? AdditionalPlateLength { get; set; }

    public double? AdditionalPlateGap { get; set; }

    public int? AdditionalRafter { get; set; }

    [StringLength(255)]
    public string? AdditionalRafterClass { get; set; }

    [StringLength(255)]
    public string? AdditionalRafterSection { get; set; }

    public int? AdditionalRafterLengthDirection { get; set; }

    public double? AdditionalRafterLength { get; set; }

    public double? AdditionalRafterTopDistance { get; set; }

    public int? AdditionalRafterHorizontal { get; set; }

    /// <summary>
    /// ColumnStiff1 to ColumnStiff3 and RafterStiff4 share one shape: int? Type and Sloped, then
    /// double? Thickness and Length; the numbering runs on from 3 to 4 across the column and
    /// rafter.
    /// </summary>
    public int? ColumnStiffeningType { get; set; }

    public int? ColumnStiff1Type { get; set; }

    public int? ColumnStiff1Sloped { get; set; }

    public double? ColumnStiff1Thickness { get; set; }

    public double? ColumnStiff1Length { get; set; }

    public int? ColumnStiff2Type { get; set; }

    public int? ColumnStiff2Sloped { get; set; }

    public double? ColumnStiff2Thickness { get; set; }

    public double? ColumnStiff2Length { get; set; }

    public int? ColumnStiff3Type { get; set; }

    public int? ColumnStiff3Sloped { get; set; }

    public double? ColumnStiff3Thickness { get; set; }

    public double? ColumnStiff3Length { get; set; }

    public int? RafterStiff4Type { get; set; }

    public int? RafterStiff4Sloped { get; set; }

    public double? RafterStiff4Thickness { get; set; }

    public double? RafterStiff4Length { get; set; }

    /// <summary>
    /// MorrisStartFrom is an int? choice, while the Morris thickness, width, clearance and chamfer
    /// are double? sizes.
    /// </summary>
    public double? MorrisThickness { get; set; }

    public double? MorrisWidth { get; set; }

    public int? MorrisStartFrom { get; set; }

    public double? MorrisClearance { get; set; }

    public double? MorrisChamfer { get; set; }

    public int? CreateRib { get; set; }

    public int? RibStartFrom { get; set; }

    public int? RibNumber { get; set; }

    public int? RibShape { get; set; }

    public double? RibThickness { get; set; }

    public double? RibWidth { get; set; }

    public double? RibLength { get; set; }

    public double? RibChamfer { get; set; }

    /// <summary>
    /// Web doubler width and height each pair an int? setting with a double? value, like the end
    /// plate length and width above.
    /// </summary>
    public int? WebDoublerSide { get; set; }

    public int? WebDoublerWidthSetting { get; set; }

    public double? WebDoublerWidth { get; set; }

    public int? WebDoublerHeightSetting { get; set; }

    public double? WebDoublerHeight { get; set; }

    public double? WebDoublerThickness { get; set; }

    /// <summary>
    /// The S2 group is split: S2Present through S2CornerFinishSizeAtRafter sit here, and S2Chamfer,
    /// S2Width and S2Height are declared further down.
    /// </summary>
    public int? S2Present { get; set; }

    public double? S2ColumnLength { get; set; }

    public double? S2RafterLength { get; set; }

    public int? S2Horizontal { get; set; }

    public double? S2TopDistance { get; set; }

    public int? S2Side { get; set; }

    public double? S2Thickness { get; set; }

    public int? S2CornerFinish { get; set; }

    public double? S2CornerFinishSizeAtColumn { get; set; }

    public double? S2CornerFinishSizeAtRafter { get; set; }

    /// <summary>
    /// BoltsType, BoltsAssembly and BoltsGrade are text up to 255 characters; BoltsDiameter and the
    /// distances are double?, while per-side and line counts are int?.
    /// </summary>
    public double? BoltsDiameter { get; set; }

    [StringLength(255)]
    public string? BoltsType { get; set; }

    [StringLength(255)]
    public string? BoltsAssembly { get; set; }

    [StringLength(255)]
    public string? BoltsGrade { get; set; }

    public int? BoltsOnGaugeLine { get; set; }

    public double? BoltsHorDistance { get; set; }

    public int? BoltsNumberPerSide { get; set; }

    public double? BoltsIntermDistance { get; set; }

    public int? BoltsDistanceToPreviousBolt { get; set; }

    /// <summary>
    /// BoltsGroup1 to BoltsGroup4 repeat one shape: double? Distance and LinesDist, int?
    /// LinesNumber and Reinforcement; the reinforcement plate size and thickness after group 4 are
    /// single values, not per group.
    /// </summary>
    public double? BoltsGroup1Distance { get; set; }

    public double? BoltsGroup1LinesDist { get; set; }

    public int? BoltsGroup1LinesNumber { get; set; }

    public int? BoltsGroup1Reinforcement { get; set; }

    public double? BoltsGroup2Distance { get; set; }

    public double? BoltsGroup2LinesDist { get; set; }

    public int? BoltsGroup2LinesNumber { get; set; }

    public int? BoltsGroup2Reinforcement { get; set; }

    public double? BoltsGroup3Distance { get; set; }

    public double? BoltsGroup3LinesDist { get; set; }

    public int? BoltsGroup3LinesNumber { get; set; }

    public int? BoltsGroup3Reinforcement { get; set; }

    public double? BoltsGroup4Distance { get; set; }

    public double? BoltsGroup4LinesDist { get; set; }

    public int? BoltsGroup4LinesNumber { get; set; }

    public int? BoltsGroup4Reinforcement { get; set; }

    public double? BoltsReinforcementPlateSize { get; set; }

    public double? BoltsReinforcementPlateThickness { get; set; }

    /// <summary>
    /// OutsideStiffOnRafter and OutsideStiffOnColumn are int? and share one set of length, height,
    /// thickness and corner-finish sizes; only the vertical side is kept per member.
    /// </summary>
    public int? OutsideStiffOnRafter { get; set; }

    public int? OutsideStiffOnColumn { get; set; }

    public double? OutsideStiffLength { get; set; }

    public double? OutsideStiffHeight { get; set; }

    public double? OutsideStiffThickness { get; set; }

    public double? OutsideStiffCornerFinish1 { get; set; }

    public double? OutsideStiffCornerFinish2 { get; set; }

    public int? OutsideStiffVerticalSideOnRafter { get; set; }

    public int? OutsideStiffVerticalSideOnColumn { get; set; }

    /// <summary>
    /// WeldStiffFlange through WeldHaunchRafter are all double?, as are WeldRafterLowerFlange and
    /// the four fields after it further down, while WeldPlates is an int?.
    /// </summary>
    public double? WeldStiffFlange { get; set; }

    public double? WeldStiffWeb { get; set; }

    public double? WeldHaunchFlange { get; set; }

    public double? WeldHaunchWeb { get; set; }

    public double? WeldCapPlateFlange { get; set; }

    public double? WeldCapPlateWeb { get; set; }

    public double? WeldStiffEndPlate { get; set; }

    public double? WeldRafterFlange { get; set; }

    public double? WeldRafterWeb { get; set; }

    public double? WeldAdditionalPlate { get; set; }

    public double? WeldHaunchRafter { get; set; }

    public int? ColumnChamfer { get; set; }

    public double? ColumnChamferHeight { get; set; }

    public double? ColumnChamferWidth { get; set; }

    public int? RafterCornerFinishType { get; set; }

    public int? RafterChamfer { get; set; }

    public double? RafterChamferHeight { get; set; }

    public double? RafterChamferWidth { get; set; }

    /// <summary>
    /// Justification1 to Justification4 are four separate int? values; no array or enum constrains
    /// them.
    /// </summary>
    public int? Justification1 { get; set; }

    public int? Justification2 { get; set; }

    public int? Justification3 { get; set; }

    public int? Justification4 { get; set; }

    public int? SlopedStiffDirection { get; set; }

    public double? SlopedStiffThickness { get; set; }

    public int? SlopedStiffLengthType { get; set; }

    public double? SlopedStiffLengthValue { get; set; }

    public int? SlopedStiffCornerFinishType { get; set; }

    public double? SlopedStiffCornerFinishSize { get; set; }

    public int? MergePlatesPerGroup { get; set; }

    public int? CreatePlatePreparation { get; set; }

    public double? PreparationSize { get; set; }

    public int? CornerFinnishType { get; set; }

    public double? CornerFinOutSideHeight { get; set; }

    public double? CornerFinOutSideWidth { get; set; }

    /// <summary>
    /// BoltInverted, SlottedPart and SlotDirection are int?, so they hold whatever integer the row
    /// has; SlotOffset and SlotLength are the double? sizes.
    /// </summary>
    public int? BoltInverted { get; set; }

    public int? SlottedPart { get; set; }

    public int? SlotDirection { get; set; }

    public double? SlotOffset { get; set; }

    public double? SlotLength { get; set; }

    public int? ChamferMeasuredVertical { get; set; }

    public int? AdditionalPlateAtHaunchEnd { get; set; }

    public double? AdditionalPlateThickness2 { get; set; }

    public double? AdditionalPlateHeight2 { get; set; }

    public double? AdditionalPlateWidth2 { get; set; }

    public double? WeldRafterLowerFlange { get; set; }

    public double? HaunchEndPlate { get; set; }

    public double? AdditionalRafterFlange { get; set; }

    public double? AdditionalRafterWeb { get; set; }

    public double? ReinforcementPlates { get; set; }

    public int? WeldPlates { get; set; }

    public double? OffsetBack { get; set; }

    public double? OffsetFront { get; set; }

    public double? OffsetFromColumn { get; set; }

    public int? S2Chamfer { get; set; }

    public double? S2Width { get; set; }

    public double? S2Height { get; set; }

    /// <summary>
    /// Stiffener1 to Stiffener6 each pair an int? Width with a double? Value, so the Width member
    /// holds an integer, not a size.
    /// </summary>
    public int? Stiffener1Width { get; set; }

    public double? Stiffener1Value { get; set; }

    public int? Stiffener2Width { get; set; }

    public double? Stiffener2Value { get; set; }

    public int? Stiffener3Width { get; set; }

    public double? Stiffener3Value { get; set; }

    public int? Stiffener4Width { get; set; }

    public double? Stiffener4Value { get; set; }

    public int? Stiffener5Width { get; set; }

    public double? Stiffener5Value { get; set; }

    public int? Stiffener6Width { get; set; }

    public double? Stiffener6Value { get; set; }

    /// <summary>
    /// These three SizeType fields are double?, unlike the int? type and choice fields above, so
    /// readers get a nullable double.
    /// </summary>
    public double? ColumnCornerFinishSizeType { get; set; }

    public double? RafterCornerFinishSizeType { get; set; }

    public double? SlopedStiffCornerFinishSizeType { get; set; }
}
