/*
 * Describes one row of shear-plate rule settings for persistence: a caller-assigned integer key, a
 * few length-capped strings and many nullable whole-number and double values, with no behaviour
 * beyond property storage. DataAnnotations attributes mark the key as not database-generated,
 * limit string lengths and map one property to a column name C# cannot spell. No defaults are set
 * and every setting is nullable, so a reader must treat null as unset rather than as zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_ShearPlate_New
{
    /// <summary>
    /// The application supplies this primary key, since DatabaseGeneratedOption.None stops the
    /// database from generating it. Inserting two rows with the same value, including an unset 0,
    /// fails on the key constraint.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// Comment is capped at 64 characters, half the limit of Section and Tie_Beam. A longer string
    /// fails DataAnnotations validation and, with a schema built from these attributes, does not
    /// fit the column.
    /// </summary>
    [StringLength(64)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The stored column name contains a hyphen, so Column maps it to the property Tie_Beam.
    /// Without the attribute, the mapped column name would be Tie_Beam.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    public int? CutBackLayout { get; set; }

    public int? CutBackDirection { get; set; }

    public double? CutBack { get; set; }

    public int? StraightWebCut { get; set; }

    public int? CutParallel { get; set; }

    public int? CopeAlignment { get; set; }

    public int? TopCope { get; set; }

    public int? CopeOrientation { get; set; }

    public int? TopCopeSide { get; set; }

    public int? TopCopeSetting4Length { get; set; }

    public double? TopCopeLength { get; set; }

    public int? TopCopeSetting4Depth { get; set; }

    public double? TopCopeDepth { get; set; }

    public int? TopChamferType { get; set; }

    public double? TopChamferVal1 { get; set; }

    public double? TopChamferVal2 { get; set; }

    public double? TopCopeRadius { get; set; }

    public int? BottomCope { get; set; }

    public int? BottomCopeSide { get; set; }

    public int? BottomCopeSetting4Length { get; set; }

    public double? BottomCopeLength { get; set; }

    public int? BottomCopeSetting4Depth { get; set; }

    public double? BottomCopeDepth { get; set; }

    public int? BottomChamferType { get; set; }

    public double? BottomChamferVal1 { get; set; }

    public double? BottomChamferVal2 { get; set; }

    public double? BottomCopeRadius { get; set; }

    public int? CreateStiffener { get; set; }

    public double? StiffThick { get; set; }

    public int? CornerFinish { get; set; }

    public double? CornerSize { get; set; }

    public int? StiffWidthType { get; set; }

    public double? StiffWidthValue { get; set; }

    public double? FlangeGap { get; set; }

    public double? WebGap { get; set; }

    public int? PerpStiffener { get; set; }

    /// <summary>
    /// The ColumnStiff settings run parallel to the earlier stiffener settings: thickness, corner
    /// finish and size, width type and value, flange and web gap, and a Perp field. The class does
    /// not link the two sets, so each is stored and read on its own.
    /// </summary>
    public int? CreateColumnStiff { get; set; }

    public int? ColumnStiffSide { get; set; }

    public double? ColumnStiffThick { get; set; }

    public int? ColumnStiffCornerFinish { get; set; }

    public double? ColumnStiffCornerSize { get; set; }

    public int? ColumnStiffWidthType { get; set; }

    public double? ColumnStiffWidthValue { get; set; }

    public double? ColumnStiffFlangeGap { get; set; }

    public double? ColumnStiffWebGap { get; set; }

    public int? PerpColumnStiff { get; set; }

    public double? PlateThickness { get; set; }

    public int? ChangeSide { get; set; }

    public double? PlateGap { get; set; }

    public int? PlateType { get; set; }

    public int? FullPlate { get; set; }

    public double? PlInnerCornersRadius { get; set; }

    public double? Offset { get; set; }

    public int? ConnectOnOtherSide { get; set; }

    public int? CreateMarking { get; set; }

    public int? PlateCornerFinish { get; set; }

    public double? PlateCornerSize { get; set; }

    /// <summary>
    /// SameForStiffener is only a stored number. Nothing here copies the plate's corner values to a
    /// stiffener, so any such sharing happens in code that reads the row.
    /// </summary>
    public int? SameForStiffener { get; set; }

    public int? ParallelAtSecBeam { get; set; }

    public int? LowerSideHoriz { get; set; }

    public int? UpperSideHoriz { get; set; }

    public double? ExtensionIntoMain { get; set; }

    public double? ContourGap { get; set; }

    public int? ContourParallel { get; set; }

    public int? MountingCut { get; set; }

    public int? RoundSlotEnd { get; set; }

    public double? BoltsDiameter { get; set; }

    [StringLength(120)]
    public string? BoltsStandard { get; set; }

    [StringLength(120)]
    public string? BoltsMaterial { get; set; }

    [StringLength(120)]
    public string? BoltsSet { get; set; }

    public int? InvertBolts { get; set; }

    public int? SlottedPart { get; set; }

    public int? SlotDirection { get; set; }

    public double? SlotOffset { get; set; }

    public double? SlotLength { get; set; }

    public int? HorizLayout { get; set; }

    public int? BoltsAlignment { get; set; }

    public int? BoltsStagger { get; set; }

    /// <summary>
    /// HorizEdgeDistStart, HorizNoBolts, HorizIntermedDist and HorizEdgeDistEnd are independent
    /// columns. The class does not check that a bolt count agrees with the distances, so an
    /// inconsistent combination persists as written.
    /// </summary>
    public double? HorizEdgeDistStart { get; set; }

    public int? HorizNoBolts { get; set; }

    public double? HorizIntermedDist { get; set; }

    public double? HorizEdgeDistEnd { get; set; }

    public int? VertLayout { get; set; }

    public int? PlateDimensions { get; set; }

    public double? VertSetOutDist { get; set; }

    /// <summary>
    /// Gr1 and Gr2 each hold a line count together with a start distance and an intermediate
    /// distance. A count of null or 0 is stored unchanged, and what either means is left to the
    /// reader.
    /// </summary>
    public int? Gr1NoLines { get; set; }

    public double? Gr1VertStartDist { get; set; }

    public double? Gr1VertIntermedDist { get; set; }

    public int? Gr2NoLines { get; set; }

    public double? Gr2VertStartDist { get; set; }

    public double? Gr2VertIntermedDist { get; set; }

    public double? VertEndDist { get; set; }

    public int? WeldLocationMainWeb { get; set; }

    public double? WeldThickMainWeb { get; set; }

    public int? WeldLocationMainFlange { get; set; }

    public double? WeldThickMainFlange { get; set; }

    public int? WeldLocationToSecBeam { get; set; }

    public double? WeldThickAtSecBeam { get; set; }

    public double? WeldLengthIfNoBolts { get; set; }

    public double? StiffWeldWebThick { get; set; }

    public int? StiffWeldWebType { get; set; }

    public double? StiffWeldFlangeThick { get; set; }

    public int? StiffWeldFlangeType { get; set; }

    public int? CreatePunchMarks { get; set; }

    public double? PunchMarksDiameter { get; set; }

    public int? PunchMarksPlacement { get; set; }

    public int? Number { get; set; }

    public double? DistanceFromOuterEdge { get; set; }

    public int? TopBottom { get; set; }

    public int? Alignment { get; set; }

    public double? ShearFlangeGap { get; set; }

    public double? ShearWebGap { get; set; }

    /// <summary>
    /// The four AsPlate fields are integers stored beside the double gap settings, and this class
    /// applies no link between them and the gap values.
    /// </summary>
    public int? FlangeGapAsPlate { get; set; }

    public int? WebGapAsPlate { get; set; }

    public int? FlangeGapColAsPlate { get; set; }

    public int? WebGapColAsPlate { get; set; }

    public double? FlangeGapOtherSide { get; set; }

    public int? SlopedPlateShape { get; set; }

    public int? CreateAdditionalPlate { get; set; }

    public double? AdditionalPlateThickness { get; set; }

    public double? AdditionalPlateOffset { get; set; }

    public double? AdditionalPlateLength { get; set; }

    public double? AdditionalPlateHeight { get; set; }

    public int? CreateChamferAtCorner { get; set; }

    public double? ChamferHeight { get; set; }

    public double? ChamferWidth { get; set; }

    public double? WeldThicknessAdditionalPlate { get; set; }

    public double? StiffTopOffset { get; set; }

    public double? StiffBottomOffset { get; set; }

    public double? OutsideChamferHeight { get; set; }

    public double? OutsideChamferWidth { get; set; }

    /// <summary>
    /// The two hole tolerances are independent nullable doubles with no range check, so negative or
    /// null values are accepted and stored as given.
    /// </summary>
    public double? HoleTolerancePlate { get; set; }

    public double? HoleToleranceBeam { get; set; }
}
