/*
 * Maps a rule row to a database entity whose fields match the SVbp table one for one: a numeric
 * Tie-Beam, butt-strap and bolt dimensions, a tube type, an upper/lower code, and start and
 * diagonal offsets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_Wind_Bracing_SWbp
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// StringLength caps Comment and OwnerText at 50 characters, both for validation and for the
    /// column size.
    /// </summary>
    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// Tie-Beam is a float here, so its column is read as a number with no length limit.
    /// </summary>
    [Column("Tie-Beam")]
    public float? Tie_Beam { get; set; }

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? ButtStrapThickness { get; set; }

    public float? ButtStrapLength { get; set; }

    public float? ButtStrapWidth { get; set; }

    public float? DistToTurnbuckle { get; set; }

    public float? NotchLength { get; set; }

    public float? Diameter { get; set; }

    public short? NumBolts { get; set; }

    public float? InnerBoltDistance { get; set; }

    public float? DistanceButtStrap { get; set; }

    [StringLength(50)]
    public string? TubeTyp { get; set; }

    public float? FreeSpace { get; set; }

    /// <summary>
    /// Code to indicate means if node steel in upper or lower chord
    /// </summary>
    public short? UpperLower { get; set; }

    public float? MoveStart { get; set; }

    public float? MoveStartDiagonal { get; set; }

    public float? MoveEndDiagonal { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
