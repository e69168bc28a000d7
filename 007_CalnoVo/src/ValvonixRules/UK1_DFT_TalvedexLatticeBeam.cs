/*
 * Holds lattice beam settings. These are lacing and additional lacing profile class and section
 * names, slope and rotation switches, the gap between lacings and a fabrication tolerance. Naming,
 * material, coating and model role names are given for the lacings and for the set-out members,
 * followed by upper and lower weld data. KEY is the primary key, and only Country_Standard has a
 * Column attribute, so every other column name equals its property name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class UK1_DFT_TalvedexLatticeBeam
{
    [Key]
    [StringLength(255)]
    public string KEY { get; set; } = null!;

    [Column("Country/Standard")]
    [StringLength(255)]
    public string? Country_Standard { get; set; } = null!;

    [StringLength(255)]
    public string? LacingProfileClassName { get; set; } = null!;

    [StringLength(255)]
    public string? LacingProfileSectionName { get; set; } = null!;

    public bool SwapLacingSlopeDirection { get; set; }

    public bool RotateLacings { get; set; }

    /// <summary>
    /// GapBetweenLacings is a double while the other measures are floats, so it maps to a wider
    /// floating-point column.
    /// </summary>
    public double? GapBetweenLacings { get; set; } = null!;

    public float? FabricationTolerance { get; set; } = null!;

    public bool TrimSystemLinesToChordFace { get; set; }

    [StringLength(255)]
    public string? AdditionalLacingProfileClassName { get; set; } = null!;

    [StringLength(255)]
    public string? AdditionalLacingProfileSectionName { get; set; } = null!;

    public bool RotateAdditionalLacings { get; set; }

    [StringLength(50)]
    public string? LotOrPhase { get; set; } = null!;

    [StringLength(255)]
    public string? LacingMaterial { get; set; } = null!;

    [StringLength(255)]
    public string? LacingCoating { get; set; } = null!;

    [StringLength(50)]
    public string? LacingName { get; set; } = null!;

    [StringLength(50)]
    public string? LacingCommodity { get; set; } = null!;

    [StringLength(255)]
    public string? LacingLeftModelRoleName { get; set; } = null!;

    [StringLength(255)]
    public string? LacingMiddleModelRoleName { get; set; } = null!;

    [StringLength(255)]
    public string? LacingRightModelRoleName { get; set; } = null!;

    [StringLength(255)]
    public string? LacingOthers { get; set; } = null!;

    [StringLength(255)]
    public string? SetOutMemberMaterial { get; set; } = null!;

    [StringLength(255)]
    public string? SetOutMemberCoating { get; set; } = null!;

    [StringLength(50)]
    public string? SetOutMemberName { get; set; } = null!;

    [StringLength(50)]
    public string? SetOutMemberCommodity { get; set; } = null!;

    [StringLength(255)]
    public string? SetOutMemberTopModelRoleName { get; set; } = null!;

    [StringLength(255)]
    public string? SetOutMemberBottomModelRoleName { get; set; } = null!;

    [StringLength(255)]
    public string? SetOutMemberOthers { get; set; } = null!;

    /// <summary>
    /// Weld type, surface shape and preparation are nullable int codes, kept separately for the
    /// upper and the lower weld, each with its own size.
    /// </summary>
    public int? UpperWeldType { get; set; } = null!;

    public int? UpperWeldSurfaceShape { get; set; } = null!;

    public int? UpperWeldPreparation { get; set; } = null!;

    public float? UpperWeldSize { get; set; } = null!;

    public int? LowerWeldType { get; set; } = null!;

    public int? LowerWeldSurfaceShape { get; set; } = null!;

    public int? LowerWeldPreparation { get; set; } = null!;

    public float? LowerWeldSize { get; set; } = null!;

    public float? LowerWeldDistanceFromUpper { get; set; } = null!;

    /// <summary>
    /// WeldLocation and WeldText are non-nullable strings, so, like KEY, they map to required
    /// columns, unlike the other strings here.
    /// </summary>
    [StringLength(255)]
    public string WeldLocation { get; set; } = null!;
    public float? WeldSingleLength { get; set; } = null!;
    /// <summary>
    /// Stored as a nullable int rather than a bool, so it can hold more than two values or none.
    /// </summary>
    public int? WeldContinuous { get; set; } = null!;

    [StringLength(255)]
    public string WeldText { get; set; } = null!;
}
