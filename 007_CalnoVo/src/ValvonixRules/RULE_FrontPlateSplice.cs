/*
 * Holds one row of a front-plate splice rule table as a plain data class with no logic. Data
 * annotations map each property to a database column. The caller supplies the key, three load
 * columns have stored names that differ from their property names, and text columns carry maximum
 * lengths. Every property except Key is nullable, so a row can leave any setting empty. No member
 * depends on another or on the order of calls.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FrontPlateSplice
{
    /// <summary>
    /// The database does not generate this key, so each new row must be given a unique Key before
    /// it is saved. As a short it holds only -32768 to 32767, so a value such as 40000 cannot be
    /// stored.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Comment is capped at 50 characters, tighter than the 255 used by the other text columns, so
    /// longer text fails length validation.
    /// </summary>
    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(255)]
    public string? Section { get; set; }

    /// <summary>
    /// The stored column name contains a hyphen, which a C# identifier cannot contain, so the
    /// attribute maps this underscore name back to the real column.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(255)]
    public string? Tie_Beam { get; set; }

    /// <summary>
    /// M, N and Q are single-precision floats while the geometry below is double. A float keeps
    /// about seven significant digits, so 1234.5678 reads back near 1234.568. Their column names
    /// contain spaces and parentheses, hence the attributes.
    /// </summary>
    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    /// <summary>
    /// Null means the row sets no value. C# lifted arithmetic gives null when an operand is null,
    /// so PlateThickness + 2 is null for a row without a thickness.
    /// </summary>
    public double? PlateThickness { get; set; }

    public int? PlateType { get; set; }

    public double? PlateWidth { get; set; }

    public double? PlateHeight { get; set; }

    public double? ProjTop { get; set; }

    public double? ProjBottom { get; set; }

    public double? ProjLeft { get; set; }

    public double? ProjRight { get; set; }

    public double? BoltsDiameter { get; set; }

    [StringLength(255)]
    public string? BoltsStandard { get; set; }

    [StringLength(255)]
    public string? BoltsMaterial { get; set; }

    [StringLength(255)]
    public string? BoltsSet { get; set; }

    public int? NoBoltsPerSide { get; set; }

    public double? GaugeDist { get; set; }

    public double? HorizIntermDist { get; set; }

    public int? DistToPrevBolt { get; set; }

    /// <summary>
    /// The three Gr groups share one shape: a line count, then a start distance and an intermediate
    /// distance, each group in its own columns.
    /// </summary>
    public int? NoLinesGr1 { get; set; }

    public double? VertStartDistGr1 { get; set; }

    public double? VertIntermDistGr1 { get; set; }

    public int? NoLinesGr2 { get; set; }

    public double? VertStartDistGr2 { get; set; }

    public double? VertIntermDistGr2 { get; set; }

    public int? NoLinesGr3 { get; set; }

    public double? VertStartDistGr3 { get; set; }

    public double? VertIntermDistGr3 { get; set; }

    public double? WeldThickAtWeb { get; set; }

    public double? WeldThickAtFlange { get; set; }

    public int? CenterGr1 { get; set; }

    public int? BoltDistFrom { get; set; }

    public double? Clearance { get; set; }

    public int? Orientation { get; set; }

    public double? CorrectionAngle { get; set; }

    public int? InvertBolts { get; set; }

    public int? WeldTypeWeb { get; set; }

    public int? AllAround { get; set; }

    public int? WeldTypeFlange { get; set; }

    public double? WeldThickFlangeBottom { get; set; }

    public int? WeldTypeFlangeBottom { get; set; }

    public int? SameAsOther { get; set; }

    /// <summary>
    /// Properties ending in 2 repeat the plate names above as a second set. Nothing in the class
    /// links the two sets, so each is set on its own.
    /// </summary>
    public double? PlateThickness2 { get; set; }

    public int? PlateType2 { get; set; }

    public double? PlateWidth2 { get; set; }

    public double? PlateHeight2 { get; set; }

    public double? ProjTop2 { get; set; }

    public double? ProjBottom2 { get; set; }

    public double? ProjLeft2 { get; set; }

    public double? ProjRight2 { get; set; }

    /// <summary>
    /// Each of the four corners has shape, equal, length and width columns numbered 1 to 4, and the
    /// same block repeats below with a trailing 2.
    /// </summary>
    public int? CornerShape1 { get; set; }

    public int? CornerShape2 { get; set; }

    public int? CornerShape3 { get; set; }

    public int? CornerShape4 { get; set; }

    public int? CornerEqual1 { get; set; }

    public int? CornerEqual2 { get; set; }

    public int? CornerEqual3 { get; set; }

    public int? CornerEqual4 { get; set; }

    public double? CornerLength1 { get; set; }

    public double? CornerLength2 { get; set; }

    public double? CornerLength3 { get; set; }

    public double? CornerLength4 { get; set; }

    public double? CornerWidth1 { get; set; }

    public double? CornerWidth2 { get; set; }

    public double? CornerWidth3 { get; set; }

    public double? CornerWidth4 { get; set; }

    public int? CornerShape12 { get; set; }

    public int? CornerShape22 { get; set; }

    public int? CornerShape32 { get; set; }

    public int? CornerShape42 { get; set; }

    public int? CornerEqual12 { get; set; }

    public int? CornerEqual22 { get; set; }

    public int? CornerEqual32 { get; set; }

    public int? CornerEqual42 { get; set; }

    public double? CornerLength12 { get; set; }

    public double? CornerLength22 { get; set; }

    public double? CornerLength32 { get; set; }

    public double? CornerLength42 { get; set; }

    public double? CornerWidth12 { get; set; }

    public double? CornerWidth22 { get; set; }

    public double? CornerWidth32 { get; set; }

    public double? CornerWidth42 { get; set; }

    public int? CreateGalvanizingHoles { get; set; }

    public int? GalvanizingArrangement { get; set; }

    public double? GalvanizingDiameter { get; set; }

    public double? WebCutSize { get; set; }

    public double? WebHolesHorizDist { get; set; }

    public double? WebHolesOffsetFromEnd { get; set; }

    public int? CreatePunchMarks { get; set; }

    public int? FlangeCenter4EndPlate { get; set; }

    public double? PunchMarksDiameter { get; set; }

    public double? BeamStiffenerAtWeb { get; set; }

    public double? BeamStiffenerAtPlate { get; set; }

    public int? WeldStiffenerAtWeb { get; set; }

    public int? WeldStiffenerAtPlate { get; set; }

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
    /// OwnerText allows only 15 characters, the shortest limit in the class.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    public int? BoltsOffset_U_C { get; set; }
}
