/*
 * Maps one row of a wind bracing rule table shaped like SYbb, except that Tie-Beam is stored as a
 * number rather than text and there is no MoveEnd column. Keys are set by the caller, and all
 * other values are nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;
public class RULE_Wind_Bracing_SYbp
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The Column attribute keeps the hyphen in the column name. The value is a nullable float
    /// here, so it cannot be compared directly with the string Tie_Beam of the SY and SYbb rows.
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

    [StringLength(50)]
    public string? FlatTyp { get; set; }

    public float? FreeSpace { get; set; }

    public short? UpperLower { get; set; }

    public float? MoveStart { get; set; }

    public float? MoveStartDiagonal { get; set; }

    public float? MoveEndDiagonal { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
