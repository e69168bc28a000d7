/*
 * Maps one row of a wind bracing rule table with the same shape as the SXbb table plus a FlatTyp
 * text column. It holds a short key set by the caller, text fields limited to 50 or 128
 * characters, three load values with units in their column names, and nullable geometry and offset
 * values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;
public class RULE_Wind_Bracing_SYbb
{
    /// <summary>
    /// Because DatabaseGeneratedOption.None is set, a new row keeps whatever Key the caller
    /// assigns, including the default 0 if none is set.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [StringLength(128)]
    [Column("Tie-Beam")]
    public string? Tie_Beam { get; set; }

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

    public float? MoveEnd { get; set; }

    public float? MoveStartDiagonal { get; set; }

    public float? MoveEndDiagonal { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
