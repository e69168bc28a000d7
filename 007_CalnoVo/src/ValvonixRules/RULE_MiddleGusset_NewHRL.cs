/*
 * Describes one rule-table row as a data-only class, wider than the other rule classes and keyed
 * by an int instead of a short. The properties fall into prefixed groups: D1 and D2 with matching
 * members, a Main group, weld thickness and location pairs, and CoverPlate settings. Strings carry
 * StringLength limits, and two hyphenated names need Column attributes. Every property except Key
 * is nullable, so a row may supply only some settings.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_MiddleGusset_NewHRL
{
    /// <summary>
    /// DatabaseGeneratedOption.None means inserts must provide Key themselves. The int type allows
    /// keys up to 2147483647, where the short keys of the neighbouring rule classes stop at 32767.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None )]
    public int Key { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The stored names Tie-Beam and Tie-Beam2 contain hyphens, so these properties use underscores
    /// and map back through Column.
    /// </summary>
    [Column("Tie-Beam")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam { get; set; }

    [Column("Tie-Beam2")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam2 { get; set; }

    public double? DistToDiag1 { get; set; }

    public double? DistToDiag2 { get; set; }

    public double? Gap { get; set; }

    public double? PlateThickness { get; set; }

    /// <summary>
    /// Several settings, such as this one, RectangularPlate and ShapeType, are stored as int?
    /// rather than double?. They can only hold whole numbers.
    /// </summary>
    public int? SettingsForDistance { get; set; }

    public double? DiagBoltsDiameter { get; set; }

    /// <summary>
    /// Standard, Grade and Set form one triple of 50-character strings. StandardMain, GradeMain and
    /// SetMain further down form a second triple with the same limits.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Standard { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Grade { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Set { get; set; }

    /// <summary>
    /// D1Lines through D1OnGaugeLines and D2Lines through D2OnGaugeLines mirror each other member
    /// for member. Counts are int? and distances are double?.
    /// </summary>
    public int? D1Lines { get; set; }

    public int? D1Columns { get; set; }

    public int? D2Lines { get; set; }

    public int? D2Columns { get; set; }

    public double? D1DistDiagBolt { get; set; }

    public double? D1IntermDist { get; set; }

    public double? D1DistBoltGusset { get; set; }

    public double? D1EdgeDist { get; set; }

    public double? D1IntermDist2 { get; set; }

    public int? D1OnGaugeLines { get; set; }

    public double? D2DistDiagBolt { get; set; }

    public double? D2IntermDist { get; set; }

    public double? D2DistBoltGusset { get; set; }

    public double? D2EdgeDist { get; set; }

    public double? D2IntermDist2 { get; set; }

    public int? D2OnGaugeLines { get; set; }

    public int? RectangularPlate { get; set; }

    public double? Projection1 { get; set; }

    public double? Projection2 { get; set; }

    public double? Projection3 { get; set; }

    public double? Projection4 { get; set; }

    public int? ShapeType { get; set; }

    public int? CornerPosition { get; set; }

    public int? AllProjectionsEqual { get; set; }

    /// <summary>
    /// These four properties are numbered 3 through 6, unlike Projection1 through Projection4
    /// above. The numbers are part of the property names and therefore of the mapped column names.
    /// </summary>
    public double? Proj2Corners3 { get; set; }

    public double? Proj2Corners4 { get; set; }

    public double? Proj2Corners5 { get; set; }

    public double? Proj2Corners6 { get; set; }

    public int? MainConnectionType { get; set; }

    public double? MainBoltsDiameter { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? StandardMain { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? GradeMain { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? SetMain { get; set; }

    public int? InvertBoltsMain { get; set; }

    public int? BoltLocationOnMainMember { get; set; }

    public int? BoltsMainNumberAlong { get; set; }

    public double? BoltsMainDistBoltGusset { get; set; }

    public double? BoltsMainIntermDistAlong { get; set; }

    public int? BoltsMainNumberAcross { get; set; }

    public int? BoltsMainOnGaugeLines { get; set; }

    public double? BoltsMainEdgeDist { get; set; }

    public double? BoltsMainIntermDistAcross { get; set; }

    public double? BoltsMainOffsetAlong { get; set; }

    /// <summary>
    /// Each weld pairs a double? thickness with an int? location, for the main beam, Diag1 and
    /// Diag2.
    /// </summary>
    public double? WeldThickMainBeam { get; set; }

    public int? LocationWeldMainBeam { get; set; }

    public double? WeldThickDiag1 { get; set; }

    public int? LocationWeldDiag1 { get; set; }

    public double? WeldThickDiag2 { get; set; }

    public int? LocationWeldDiag2 { get; set; }

    public double? Length1OfWeldsIfNoBolts { get; set; }

    public double? Length2OfWeldsIfNoBolts { get; set; }

    public double? ChamferWidth { get; set; }

    public double? ChamferHeight { get; set; }

    /// <summary>
    /// The CoverPlate properties start with an int? value and continue with double? sizes and
    /// further int? options.
    /// </summary>
    public int? CoverPlate { get; set; }

    public double? CoverPlateThickness { get; set; }

    public int? CoverPlateLayout { get; set; }

    public double? CoverPlateProjection { get; set; }

    public double? CoverPlateTotal { get; set; }

    public int? CoverPlateCreateChamfer { get; set; }

    public double? CoverPlateChamferSize { get; set; }

    public double? WeldCoverTubeThick { get; set; }

    public double? WeldCoverGussetThick { get; set; }

    public int? CenterPlate { get; set; }

    public double? GapGusset { get; set; }

    public int? ContourParallel { get; set; }

    public int? RoundContour { get; set; }

    public double? GapMainExtra { get; set; }
}
