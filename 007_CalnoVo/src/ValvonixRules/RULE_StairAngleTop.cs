/*
 * Maps one rule table row to an entity through data annotations. Each row holds connection
 * settings for a Section and Tie-Beam text pair, together with gap, angle profile, bolt and weld
 * values. Every column except the key is nullable, so an unset value is stored and read as null,
 * not zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_StairAngleTop
{
    /// <summary>
    /// The database does not generate this key, so callers must assign it before inserting, and a
    /// second row with the same key is rejected as a duplicate primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The column name contains a hyphen, which no C# identifier can hold, so this attribute maps
    /// the property to it.
    /// </summary>
    [StringLength(128)]
    [Column("Tie-Beam")]
    public string? Tie_Beam { get; set; }

    public double? GapHorizontalTrim { get; set; }

    public double? GapVerticalTrim { get; set; }

    [StringLength(64)]
    public string? AngleProfileType { get; set; }

    [StringLength(64)]
    public string? AngleProfileSize { get; set; }

    public int? CenterAngle { get; set; }

    public double? DistanceToAngle { get; set; }

    public int? NumberOfAngles { get; set; }

    /// <summary>
    /// The S_ and M_ groups repeat the same edge, spacing, row and weld fields. They differ only in
    /// S_BoltsAssembly against M_AngleLength.
    /// </summary>
    public int? S_ConnType { get; set; }

    public double? S_DistFromEdge { get; set; }

    public double? S_HorizontalDistance { get; set; }

    public double? S_VerticalDistFromEdge { get; set; }

    public double? S_VerticalDistance { get; set; }

    public int? S_NumberOfRows { get; set; }

    public int? S_BoltsAssembly { get; set; }

    public double? S_WeldSize { get; set; }

    public int? M_ConnType { get; set; }

    public double? M_DistFromEdge { get; set; }

    public double? M_HorizontalDistance { get; set; }

    public double? M_VerticalDistFromEdge { get; set; }

    public double? M_VerticalDistance { get; set; }

    public int? M_NumberOfRows { get; set; }

    public double? M_AngleLength { get; set; }

    public double? M_WeldSize { get; set; }

    public double? BoltsDiameter { get; set; }

    [StringLength(64)]
    public string? BoltsStandard { get; set; }

    [StringLength(64)]
    public string? BoltsMaterial { get; set; }

    [StringLength(64)]
    public string? BoltsSet { get; set; }
}
