/*
 * Holds one row of a second eaves-haunch rule table. It has the same fields, types and attributes
 * as UK1_TPT_EavesHaunchSec, plus one extra nullable float, HaunchDesignDepth. There are no
 * methods, so the attributes are the only rules: a caller-supplied short key, 255-character
 * strings, and null for any empty cell. Because the two classes share no base type, a change to a
 * shared field has to be made in both to keep them matching.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_TPT_EavesHaunchSecDesignDepth
{
    /// <summary>
    /// With no database generation, the caller must give each row a distinct KEY within the short
    /// range before insert. A default of 0 is taken as a real key, so two unset rows clash.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short KEY { get; set; }

    [StringLength(255)]
    public string? Column { get; set; }

    [StringLength(255)]
    public string? Rafter { get; set; }

    [StringLength(255)]
    public string? Type { get; set; }

    [StringLength(255)]
    public string? SetOut { get; set; }

    public float? PltThk { get; set; }

    public float? PltLen { get; set; }

    public float? PltProj { get; set; }

    public float? FabGap { get; set; }

    public float? HaunchDesignLen { get; set; }

    /// <summary>
    /// This is the only field not present in UK1_TPT_EavesHaunchSec. Code that copies between the
    /// two classes has no counterpart to copy it from or to.
    /// </summary>
    public float? HaunchDesignDepth { get; set; }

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

    /// <summary>
    /// Counts and start positions are short?, so null means no value rather than zero. Anything
    /// that loops over a count must handle null first, and must also handle negative values, which
    /// the type allows.
    /// </summary>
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

    public short? Inverted { get; set; }

    [StringLength(255)]
    public string? SiteOrShop { get; set; }

    /// <summary>
    /// NoBoltsHor is stored separately from PitchHor and the two edge values. Nothing in the class
    /// checks that the pitch multiplied by the count fits between the edges, so any such check
    /// happens elsewhere.
    /// </summary>
    public short? NoBoltsHor { get; set; }

    public float? PitchHor { get; set; }

    public float? PltEdge1Hor { get; set; }

    public float? PltEdge2Hor { get; set; }

    [StringLength(255)]
    public string? PosionHor { get; set; }

    public float? OffsetHor { get; set; }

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
    /// Every weld size is a separate nullable float with no default. An empty cell stays null
    /// instead of becoming 0.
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
