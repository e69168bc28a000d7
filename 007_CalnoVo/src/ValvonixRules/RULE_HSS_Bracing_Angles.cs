/*
 * Holds one row of a rule table keyed by a short Key and matched by Section and Tie_Beam text,
 * with settings for angles, clearances, cleat and diagonal welds, gusset geometry, bolt layouts,
 * slots and a cover plate. The data-annotation attributes carry the key, column names and length
 * limits for whatever maps or validates the class, and no behaviour lives here. Every property
 * except Key is nullable, so an empty column comes back as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_HSS_Bracing_Angles
{
    /// <summary>
    /// DatabaseGeneratedOption.None means the database does not produce this key, so the caller
    /// must assign a unique value before inserting, and a second row with the same Key would clash.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// StringLength caps the text at 50 characters, so validation that honours the attribute
    /// rejects a 51-character comment.
    /// </summary>
    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The column name contains a hyphen, which a C# identifier cannot, so Column maps the property
    /// to it; renaming the property leaves the mapped column unchanged.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    /// <summary>
    /// From here on the short and float values are nullable, so callers must check for null before
    /// doing arithmetic with them.
    /// </summary>
    public short? AnglesNum { get; set; }

    [StringLength(50)]
    public string? AngleClass { get; set; }

    [StringLength(50)]
    public string? AngleSection { get; set; }

    public short? LongLegSide { get; set; }

    public short? ChangeSide { get; set; }

    public float? ClearanceMain { get; set; }

    public float? ClearanceSec { get; set; }

    public short? CleatWeldedAt { get; set; }

    public float? CleatWeldSizeMain { get; set; }

    public short? CleatWeldLocMain { get; set; }

    public float? CleatWeldSizeSec { get; set; }

    public short? CleatWeldLocSec { get; set; }

    public float? GussetThickness { get; set; }

    public float? CutBack { get; set; }

    public float? GapGussetDiagonal { get; set; }

    public float? Offset { get; set; }

    public float? WeldSizeDiagonal { get; set; }

    public float? WeldLocationDiagonal { get; set; }

    public short? Shape { get; set; }

    public float? Length { get; set; }

    public short? DistLayout { get; set; }

    public float? TopDistance { get; set; }

    public float? BottomDistance { get; set; }

    public float? LengthAtDiagonal { get; set; }

    public float? Projection1 { get; set; }

    public float? Projection2 { get; set; }

    public float? Projection3 { get; set; }

    public float? DistDiagAngle { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? Standard { get; set; }

    [StringLength(50)]
    public string? Material { get; set; }

    [StringLength(50)]
    public string? Set { get; set; }

    /// <summary>
    /// Bolt, slot and weld settings come in pairs ending in Main and Sec or Secondary with matching
    /// types; adding one side without the other breaks that symmetry.
    /// </summary>
    public short? BoltLocationMain { get; set; }

    public short? InvertBoltMain { get; set; }

    public short? BoltLocationSec { get; set; }

    public short? InvertBoltSec { get; set; }

    public short? HBoltLayoutMain { get; set; }

    public short? HBoltNumPerCleatMain { get; set; }

    public float? HBoltBackMarkMain { get; set; }

    public float? HBoltSpacingMain { get; set; }

    public short? HBoltLayoutSec { get; set; }

    public short? HBoltNumPerCleatSec { get; set; }

    public float? HBoltBackMarkSec { get; set; }

    public float? HBoltSpacingSec { get; set; }

    public short? VertBoltsNumGroup1 { get; set; }

    public float? VertEdgeDistG1 { get; set; }

    public float? VertSpacingG1 { get; set; }

    public short? VertNumBoltsGroup2 { get; set; }

    public float? VertDistToFirstGroupG2 { get; set; }

    public float? VertSpacingG2 { get; set; }

    public short? VertBoltStagger { get; set; }

    public float? VertAngleCleatLen { get; set; }

    public short? SlottedPartsMain { get; set; }

    public short? SlotDirMain { get; set; }

    public float? SlotOffsetMain { get; set; }

    public float? SlotLengthMain { get; set; }

    public short? SlottedPartsSecondary { get; set; }

    public short? SlotDirSecondary { get; set; }

    public float? SlotOffsetSecondary { get; set; }

    public float? SlotLengthSecondary { get; set; }

    public short? CoverPlate { get; set; }

    public float? CoverThick { get; set; }

    public float? ProjCover { get; set; }

    public short? CoverCornerShape { get; set; }

    public float? CoverCornerSize { get; set; }

    public float? WeldCoverTube { get; set; }

    public float? WeldCoverGusset { get; set; }

    /// <summary>
    /// The column name holds a space, so Column maps it explicitly and the property uses an
    /// underscore in its place.
    /// </summary>
    [Column("Owner text")]
    [StringLength(50)]
    public string? Owner_text { get; set; }
}
