/*
 * Holds one row of an eaves-haunch rule table as a plain data class with no methods, so all
 * behaviour lives in whatever code reads or writes it. Data-annotation attributes carry the only
 * rules. KEY is the primary key and the caller supplies its value. Every string is capped at 255
 * characters. Every other field is nullable, so an empty cell arrives as null rather than as zero
 * or an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_EavesHaunchSec
{
    /// <summary>
    /// DatabaseGeneratedOption.None means the database assigns no value, so each new row needs a
    /// unique KEY set before insert. Left unset, it inserts as 0, and a second row with the same
    /// key fails. Being a short, it holds only -32768 to 32767.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short KEY { get; set; }

    /// <summary>
    /// StringLength(255) sets the maximum column length for the mapping layer and is checked by
    /// attribute-based validation. A longer string can fail validation or the database write rather
    /// than being cut short.
    /// </summary>
    [StringLength(255)]
    public string? Column { get; set; }

    [StringLength(255)]
    public string? Rafter { get; set; }

    [StringLength(255)]
    public string? Type { get; set; }

    [StringLength(255)]
    public string? SetOut { get; set; }

    /// <summary>
    /// Measurements are float?, so a missing value is null, not 0. Calling .Value on a null one
    /// throws InvalidOperationException, so readers need a fallback such as ?? or a HasValue check.
    /// </summary>
    public float? PltThk { get; set; }

    public float? PltLen { get; set; }

    public float? PltProj { get; set; }

    public float? FabGap { get; set; }

    public float? HaunchDesignLen { get; set; }

    [StringLength(255)]
    public string? HaunchProfile { get; set; }

    [StringLength(255)]
    public string? HaunchOn { get; set; }

    public float? TopWebStifThk { get; set; }

    public float? BotWebStifThk { get; set; }

    public float? WebStifWid { get; set; }

    public float? MorrisStifThk { get; set; }

    public float? MorrisStifWid { get; set; }

    public float? MorrisStifBoltClearance { get; set; }

    public short? MorrisStifStartFrom { get; set; }

    public short? NoOfRibStif { get; set; }

    public short? RibStifStartFrom { get; set; }

    [StringLength(255)]
    public string? RibStifShape { get; set; }

    public float? RibStifThk { get; set; }

    public float? RibStifWid { get; set; }

    public float? RibStifLen { get; set; }

    public float? ChamferDimAllStif { get; set; }

    [StringLength(255)]
    public string? FitColumnTop { get; set; }

    public float? ColumnProjection { get; set; }

    [StringLength(255)]
    public string? CapPltType { get; set; }

    public float? CapPltThk { get; set; }

    public float? CapPltWid { get; set; }

    public float? CapPltLen { get; set; }

    public float? CapPltEdgeDist { get; set; }

    public float? BoltDia { get; set; }

    [StringLength(255)]
    public string? BoltType { get; set; }

    [StringLength(255)]
    public string? BoltGrade { get; set; }

    /// <summary>
    /// This is stored as a nullable short rather than a bool. Any short value or null can therefore
    /// arrive, and the class enforces no range.
    /// </summary>
    public short? Inverted { get; set; }

    [StringLength(255)]
    public string? SiteOrShop { get; set; }

    public short? NoBoltsHor { get; set; }

    public float? PitchHor { get; set; }

    public float? PltEdge1Hor { get; set; }

    public float? PltEdge2Hor { get; set; }

    [StringLength(255)]
    public string? PosionHor { get; set; }

    public float? OffsetHor { get; set; }

    /// <summary>
    /// The four vertical groups follow one pattern: each has a count and a centres value. G1 adds
    /// Edge1Ver, and G2 to G4 each add a distance field named after the preceding group. Nothing
    /// here ties a group's count to its other values.
    /// </summary>
    public short? NoBoltsVerG1 { get; set; }

    public float? CentersVerG1 { get; set; }

    public float? Edge1Ver { get; set; }

    public short? NoBoltsVerG2 { get; set; }

    public float? CentersVerG2 { get; set; }

    public float? DistanceVerG1G2 { get; set; }

    public short? NoBoltsVerG3 { get; set; }

    public float? CentersVerG3 { get; set; }

    public float? DistanceVerG2G3 { get; set; }

    public short? NoBoltsVerG4 { get; set; }

    public float? CentersVerG4 { get; set; }

    public float? DistanceVerG3G4 { get; set; }

    /// <summary>
    /// All weld sizes are independent nullable floats. None is derived from another field, so each
    /// must be filled in on its own.
    /// </summary>
    public float? SecMemTopFlgWeldSize { get; set; }

    public float? HaunchBotFlgWeldSize { get; set; }

    public float? SecMemWebWeldSize { get; set; }

    public float? HaunchWebToEndPltWeldSize { get; set; }

    public float? SecMemBotWeldSize { get; set; }

    public float? HaunchWebToSecMemWeldSize { get; set; }

    public float? WeldSizeAllStif { get; set; }

    public float? HaunchBotFlgTo2ndMemWeldSize { get; set; }
}
