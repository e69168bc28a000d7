/*
 * Maps one row of a wind bracing rule table in which both Section and Tie-Beam hold numbers, not
 * text. The offsets are limited to the two diagonal moves, with no MoveStart or MoveEnd. The key
 * is assigned by the caller, and every other column may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;
public class RULE_Wind_Bracing_SYpp
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    /// <summary>
    /// Section is a nullable float in this table, while the other wind bracing rows keep it as text
    /// of up to 128 characters.
    /// </summary>
    public float? Section { get; set; }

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

    [StringLength(50)]
    public string? FlatTyp { get; set; }

    public float? FreeSpace { get; set; }

    public short? UpperLower { get; set; }

    public float? MoveStartDiagonal { get; set; }

    public float? MoveEndDiagonal { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
