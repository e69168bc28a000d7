/*
 * Holds one row of a gable-wall end-plate rule table as a plain data class, mapped to database
 * columns by data annotations and holding no logic. The caller supplies the key rather than the
 * database, text columns are capped at 255 characters, and every other property is nullable, so a
 * row may leave any setting empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_GableWallEndPlate_New
{
    /// <summary>
    /// Because the database does not generate it, each row needs a unique caller-assigned int Key
    /// before saving, and two rows with the same value clash on the primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(255)]
    public string? Comment { get; set; }

    [StringLength(255)]
    public string? Rafter { get; set; }

    [StringLength(255)]
    public string? Column { get; set; }

    /// <summary>
    /// Null here means the row sets no value. C# lifted arithmetic makes PlateThickness + Gap null
    /// when either operand is null, so readers check HasValue before using the result.
    /// </summary>
    public double? PlateThickness { get; set; }

    public int? PlateLayout { get; set; }

    public double? Projection1 { get; set; }

    public double? Projection2 { get; set; }

    public double? PlateLength { get; set; }

    public double? Projection3 { get; set; }

    public double? Projection4 { get; set; }

    public double? PlateWidth { get; set; }

    public double? Gap { get; set; }

    public int? VerticalSawCut { get; set; }

    public int? NumberOfBoltsInX { get; set; }

    public double? IntermediateDistanceX { get; set; }

    public double? Offset { get; set; }

    public int? NumberOfBoltsInY { get; set; }

    public int? OnGaugeLine { get; set; }

    public double? IntermediateDistanceY { get; set; }

    public double? BoltDiameter { get; set; }

    /// <summary>
    /// BoltType, BoltGrade and BoltAssembly are free text up to 255 characters each, and this class
    /// applies no lookup or check, so any string within that length is accepted.
    /// </summary>
    [StringLength(255)]
    public string? BoltType { get; set; }

    [StringLength(255)]
    public string? BoltGrade { get; set; }

    [StringLength(255)]
    public string? BoltAssembly { get; set; }

    public int? Inverted { get; set; }

    public int? SlottedPart { get; set; }

    public int? SlotDirection { get; set; }

    public double? SlotOffset { get; set; }

    public double? SlotLength { get; set; }

    public int? StiffenerType { get; set; }

    public double? StiffenerValue { get; set; }

    public double? StiffenerThickness { get; set; }

    public int? StiffenerArrangement { get; set; }

    public int? Perpendicular { get; set; }

    public double? StiffenerWebGap { get; set; }

    public double? StiffenerFlangeGap { get; set; }

    public int? StiffenerWidth { get; set; }

    public double? StiffenerWidthValue { get; set; }

    public int? CornerFinish { get; set; }

    public double? CornerFinishSize { get; set; }

    public int? CreateChamfer { get; set; }

    public double? ChamferHeight { get; set; }

    public double? ChamferWidth { get; set; }

    public double? WeldThicknessEndPlateWeb { get; set; }

    /// <summary>
    /// WeldTypeEndPlateWeb and AllAround4EndPlate are short, while the other weld types are int. A
    /// short holds -32768 to 32767, so copying an int weld type into these needs an explicit cast.
    /// </summary>
    public short? WeldTypeEndPlateWeb { get; set; }

    public short? AllAround4EndPlate { get; set; }

    public double? WeldThicknessEndPlateFlangeTop { get; set; }

    public int? WeldTypeEndPlateFlangeTop { get; set; }

    public double? WeldThicknessEndPlateFlangeBottom { get; set; }

    public int? WeldTypeEndPlateFlangeBottom { get; set; }

    public double? WeldThicknessStiffenerWeb { get; set; }

    public int? WeldTypeStiffenerWeb { get; set; }

    public double? WeldThicknessStiffenerFlange { get; set; }

    public int? WeldTypeStiffenerFlange { get; set; }

    public int? CreatePunchMarks { get; set; }

    public double? PunchMarksDiameter { get; set; }

    public int? PunchMarksPlacement { get; set; }

    public int? Number { get; set; }

    public double? DistanceFromOuterEdge { get; set; }

    public int? TopBottom { get; set; }

    public int? Alignement { get; set; }

    public int? FlangeCenter4EndPlate { get; set; }

    public int? CreateGalvanizingHoles { get; set; }

    public double? HoleDiameter { get; set; }

    public int? HoleArrangement { get; set; }

    public double? WebCutSize { get; set; }

    public double? WebHolesHorizDist { get; set; }

    public double? WebHolesOffsetFromEnd { get; set; }

    public int? ColumnStiffenerSide { get; set; }

    public double? ThickWeldStiffAtWeb { get; set; }

    public double? ThickWeldStiffAtPlate { get; set; }

    public int? TypeWeldStiffAtWeb { get; set; }

    public int? TypeWeldStiffAtPlate { get; set; }

    public int? StiffenerSide { get; set; }

    public int? StiffenerMember { get; set; }

    public double? BeamStiffenerThickness { get; set; }

    public double? BeamStiffenerWidth { get; set; }

    public double? BeamStiffenerHeight { get; set; }

    public int? StiffenerPerpendicular { get; set; }

    public int? StiffenerCornerFinish { get; set; }

    public double? SizeOfCornerFinish { get; set; }

    public double? BeamStiffenerChamferHeight { get; set; }

    public double? BeamStiffenerChamferWidth { get; set; }

    public double? BeamStiffenerOffset { get; set; }

    /// <summary>
    /// The shim fields hold two count-and-thickness pairs plus layout and size columns.
    /// TotalShimThickness is its own stored column, and nothing in the class derives it from the
    /// pairs, so changing ShimThick1 leaves it as it was.
    /// </summary>
    public int? ShimNumber1 { get; set; }

    public double? ShimThick1 { get; set; }

    public int? ShimNumber2 { get; set; }

    public double? ShimThick2 { get; set; }

    public int? ShimLayout { get; set; }

    public double? ShimWidth { get; set; }

    public double? ShimLength { get; set; }

    public int? UseKnifeShim { get; set; }

    public double? OffsetBetweenKnife { get; set; }

    public double? TotalShimThickness { get; set; }
}
