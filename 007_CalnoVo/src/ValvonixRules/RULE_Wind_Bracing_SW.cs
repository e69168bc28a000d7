/*
 * Maps a rule row to a database entity that stores two plate sets, each with thickness, width,
 * length and beam-to-bolt distance. Butt-strap, bolt, chamfer-distance and tube fields come next,
 * then start, end and Z offsets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_Wind_Bracing_SW
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Every property except Key is nullable, so a row may leave any value empty and readers must
    /// handle null.
    /// </summary>
    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? PlThickness1 { get; set; }

    public float? PlateWidth1 { get; set; }

    public float? Length1 { get; set; }

    /// <summary>
    /// Beam1toBolt and Beam2toBolt are floats here, so fractional values are kept, unlike the short
    /// columns of the same name in the SA table.
    /// </summary>
    public float? Beam1toBolt { get; set; }

    public float? PlThickness2 { get; set; }

    public float? PlateWidth2 { get; set; }

    public float? Length2 { get; set; }

    public float? Beam2toBolt { get; set; }

    public float? ButtStrapThickness { get; set; }

    public float? ButtStrapLength { get; set; }

    public float? ButtStrapWidth { get; set; }

    public float? DistToTurnbuckle { get; set; }

    public float? NotchLength { get; set; }

    public float? Diameter { get; set; }

    public short? NumBolts { get; set; }

    public float? InnerBoltDistance { get; set; }

    public float? DistanceButtStrap { get; set; }

    public float? DistanceChamfer { get; set; }

    [StringLength(50)]
    public string? TubeTyp { get; set; }

    public float? FreeSpace { get; set; }

    public float? MoveStart { get; set; }

    public float? MoveEnd { get; set; }

    public float? MoveZDirection { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
