/*
 * Holds one row of base-plate rule settings as a plain entity with data annotations: a manually
 * assigned integer key, a few length-limited text fields and a long list of nullable numeric
 * settings. It has no behaviour of its own, so any defaults, range checks or meaning of the
 * integer and short codes come from the code that reads and writes it. Every property except the
 * key can be null, which lets a row leave any value unset.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

#pragma warning disable IDE1006
namespace CalnoVo.ValvonixRules;

/// <summary>
/// Has no constructor or computed members, so a new instance starts with Key at zero and every
/// other property null.
/// </summary>
public class RULE_TubeBasePlate
{
    /// <summary>
    /// The database does not generate this primary key, so the caller must set a unique value
    /// before saving. Two new rows left at the default zero would collide.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    /// <summary>
    /// Validation rejects text longer than 255 characters rather than cutting it, and EF Core also
    /// reads the attribute as the column's maximum length.
    /// </summary>
    [StringLength(255)]
    public string? Comment { get; set; }
    [StringLength(255)]
    public string? Section { get; set; }
    /// <summary>
    /// PlateShape and Direction are short while the other codes are int, so these two can hold only
    /// values from -32768 to 32767.
    /// </summary>
    public short? PlateShape { get; set; }
    public int? Shortening { get; set; }
    public double? ShortenValue { get; set; }
    public double? PlateThick1 { get; set; }
    public short? Direction { get; set; }
    public int? PlateLayout { get; set; }
    public int? EqualProj { get; set; }
    /// <summary>
    /// Projection1 to Projection4 are four separate columns rather than a collection, so code must
    /// name each one, and a null in one has no effect on the others.
    /// </summary>
    public double? Projection1 { get; set; }
    public double? Projection2 { get; set; }
    public double? Projection3 { get; set; }
    public double? Projection4 { get; set; }
    public double? PlateLength { get; set; }
    public double? PlateWidth { get; set; }
    public double? AnchorDiameter { get; set; }
    [StringLength(255)]
    public string? AnchorType { get; set; }
    [StringLength(255)]
    public string? AnchorGrade { get; set; }
    [StringLength(255)]
    public string? AnchorAssembly { get; set; }
    public int? InvertAnchor { get; set; }
    public int? AnchorLengthDefinition { get; set; }
    public double? AnchorLength { get; set; }
    public int? HoleToleranceDefinition { get; set; }
    public double? ToleranceValue { get; set; }
    public int? CreateOnlyHole { get; set; }
    public double? HoleDiameter { get; set; }
    public int? BoltLayoutVert { get; set; }
    public double? VerticalDistance { get; set; }
    public double? VerticalEdge { get; set; }
    public int? HorizLayout { get; set; }
    public int? BoltsHoriz { get; set; }
    public double? BoltsHorDistance { get; set; }
    public double? Edge1Hor { get; set; }
    public double? Edge2Hor { get; set; }
    public int? SideHorizLayout { get; set; }
    public double? SideHorizDistance { get; set; }
    public double? SideHorizEdge { get; set; }
    public int? Layout { get; set; }
    public int? BoltNoAlongS1 { get; set; }
    public double? BoltDistAlongS1 { get; set; }
    public double? BoltEdgeDist1 { get; set; }
    public double? BoltEdgeDist2 { get; set; }
    public int? CreateWasherPlate { get; set; }
    public double? WasherThickness { get; set; }
    public double? WasherSize { get; set; }
    public double? WasherHoleDiameter { get; set; }
    public int? CreateUnderneath { get; set; }
    public int? HoleToleranceWasher { get; set; }
    public double? HoleToleranceValueWasher { get; set; }
    /// <summary>
    /// Each WeldThickN matches WeldTypeN by its suffix from 1 to 4, but nothing in the class ties
    /// them together. A thickness can be set while its type is null, or the reverse.
    /// </summary>
    public double? WeldThick1 { get; set; }
    public int? WeldType1 { get; set; }
    public double? WeldThick2 { get; set; }
    public int? WeldType2 { get; set; }
    public double? WeldThick3 { get; set; }
    public int? WeldType3 { get; set; }
    public double? WeldThick4 { get; set; }
    public int? WeldType4 { get; set; }
    public int? CreateStiff1 { get; set; }
    public int? StiffLayout1 { get; set; }
    /// <summary>
    /// The lower-case name is the property's actual identifier. Under EF's default naming, renaming
    /// it to match its neighbours would also change the column it maps to.
    /// </summary>
    public double? stiffenerThickness { get; set; }
    public double? StiffHeight { get; set; }
    public double? StiffWidthBottom1 { get; set; }
    public double? StiffWidthTop1 { get; set; }
    public double? StiffBottomCrop1 { get; set; }
    public int? CornerFinish1 { get; set; }
    public double? CornerFinishSize { get; set; }
    public int? CreateRingTube1 { get; set; }
    public double? RingInnerGap1 { get; set; }
    public int? RingOutsideLayout1 { get; set; }
    /// <summary>
    /// Holds whole numbers only, unlike the double-typed distances and thicknesses around it.
    /// </summary>
    public int? RingDistance1 { get; set; }
    public double? RingThickness1 { get; set; }
    public int? CreateLevelingPlate { get; set; }
    public double? LevelingThickness { get; set; }
    public int? LevelingProjEqual { get; set; }
    public double? LevelingProj1 { get; set; }
    public double? LevelingProj2 { get; set; }
    public double? LevelingProj3 { get; set; }
    public double? LevelingProj4 { get; set; }
    public int? LevelingHoleSettings { get; set; }
    public double? LevelingHoleDiameter { get; set; }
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
    public int? CreateShearAnchor { get; set; }
    [StringLength(255)]
    public string? ProfileClass { get; set; }
    [StringLength(255)]
    public string? ProfileType1 { get; set; }
    public double? ShearAnchorLength { get; set; }
    public double? ShearAnchorWebOffset { get; set; }
    public double? ShearAnchorFlangeOffset { get; set; }
    public double? ShearAnchorWeldValue { get; set; }
    public int? ShearAnchorWeldType { get; set; }
    public int? CreateGalvanizingHoles { get; set; }
    public double? GalvanizingDiameter { get; set; }
    public int? GalvanizingArrangement { get; set; }
    public double? WebCutSize { get; set; }
    public double? WebHolesHorizDist { get; set; }
    public double? WebHolesOffsetFromEnd { get; set; }
    public int? CreatePunchMarks { get; set; }
    public double? PunchMarkDiameter { get; set; }
    public int? FlangeCenter4EndPlate { get; set; }
    /// <summary>
    /// Angle and the two rotation values carry no range attribute, so any sign or size is accepted
    /// here.
    /// </summary>
    public double? Angle { get; set; }
    public double? ShearAnchorRotation { get; set; }
    /// <summary>
    /// No range attribute applies, so zero, negative or null counts pass through unchanged, and
    /// callers must decide how to treat them.
    /// </summary>
    public int? NumberStiffeners { get; set; }
    public double? StiffenerRotation { get; set; }
    public int? ChangeSide { get; set; }
}
