/*
 * Holds one row of shear-plate settings as a plain persistence class, with a caller-assigned
 * integer key, three length-limited text fields and a long run of nullable numbers, and no methods
 * or logic of its own. The DataAnnotations attributes tell Entity Framework or a validator how the
 * key is produced, how long each string may be, and which column name differs from its property.
 * Every value other than Key is nullable, so a row can leave any setting unset, and readers must
 * decide what null means.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_ShearPlateNew
{
    /// <summary>
    /// Key is the primary key, and DatabaseGeneratedOption.None means the database will not create
    /// it. Code must assign a unique value before insert, or a second row with the same number,
    /// including the default 0, collides on the key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The column is named Tie-Beam, which is not a legal C# identifier, so this attribute maps the
    /// property Tie_Beam onto it. Without the attribute the mapped column name would follow the
    /// property name instead.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    /// <summary>
    /// From here on, the whole-number and double settings carry no range checks or cross-field
    /// rules in this class. Any consistency, such as between a cope's Setting4Length or
    /// Setting4Depth field and its length or depth, is left to the code that reads the row.
    /// </summary>
    public int? CutBackLayout { get; set; }

    public double? CutBack { get; set; }

    public int? ParallelCut { get; set; }

    public int? CopeAlignment { get; set; }

    public int? CopeOrientation { get; set; }

    public int? TopCope { get; set; }

    public int? TopCopeSide { get; set; }

    public int? TopCopeSetting4Length { get; set; }

    public double? TopCopeLength { get; set; }

    public int? TopCopeSetting4Depth { get; set; }

    public double? TopCopeDepth { get; set; }

    public int? TopChamferType { get; set; }

    public double? TopChamferVal1 { get; set; }

    public double? TopChamferVal2 { get; set; }

    public int? BottomCope { get; set; }

    public int? BottomCopeSide { get; set; }

    public int? BottomCopeSetting4Length { get; set; }

    public double? BottomCopeLength { get; set; }

    public int? BottomCopeSetting4Depth { get; set; }

    public double? BottomCopeDepth { get; set; }

    public int? BottomChamferType { get; set; }

    public double? BottomChamferVal1 { get; set; }

    public double? BottomChamferVal2 { get; set; }

    public double? PlateThickness { get; set; }

    public int? ChangeSide { get; set; }

    public int? PlateType { get; set; }

    public int? ParallelAtSecBeam { get; set; }

    public int? LowerSideHoriz { get; set; }

    public int? UpperSideHoriz { get; set; }

    public int? BeamEndAlignment { get; set; }

    public double? Offset { get; set; }

    public double? PlateEdgeDist { get; set; }

    public int? CreateStiffener { get; set; }

    public int? CornerFinish { get; set; }

    public double? CornerSize { get; set; }

    public int? StiffWidthType { get; set; }

    public double? StiffWidthValue { get; set; }

    public double? Gap { get; set; }

    public double? StiffThick { get; set; }

    public double? BoltsDiameter { get; set; }

    /// <summary>
    /// The three bolt text fields share a 120-character limit, while Comment is capped at 64 and
    /// Section and Tie_Beam at 128. A longer string fails DataAnnotations validation.
    /// </summary>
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

    public double? PlateLength { get; set; }

    public int? BoltsAlignment { get; set; }

    public int? BoltsStagger { get; set; }

    public double? HorizEdgeDistStart { get; set; }

    public int? HorizNoBolts { get; set; }

    public double? HorizIntermedDist { get; set; }

    public double? HorizEdgeDistEnd { get; set; }

    public int? VertLayout { get; set; }

    public double? VertSetOutDist { get; set; }

    public double? PlateHeight { get; set; }

    public int? Gr1NoLines { get; set; }

    public double? Gr1VertStartDist { get; set; }

    public double? Gr1VertIntermedDist { get; set; }

    public int? Gr2NoLines { get; set; }

    public double? Gr2VertStartDist { get; set; }

    public double? Gr2VertIntermedDist { get; set; }

    public double? WeldThickMainWeb { get; set; }

    public int? WeldTypeMainFlange { get; set; }

    public double? WeldThickMainFlange { get; set; }

    public int? WeldTypeToSecBeam { get; set; }

    public double? WeldThickAtSecBeam { get; set; }

    public double? WeldLengthIfNoBolts { get; set; }

    public int? PerpStiffener { get; set; }

    public int? ConnectOnOtherSide { get; set; }

    public double? PlInnerCornersRadius { get; set; }

    public double? VertEndDist { get; set; }

    public double? PlateGap { get; set; }

    public double? TopCopeRadius { get; set; }

    public double? BottomCopeRadius { get; set; }

    public int? StraightWebCut { get; set; }

    public int? CreateMarking { get; set; }
}
