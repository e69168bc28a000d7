/*
 * Maps one row of a wind-bracing rule table to a database entity through data-annotation
 * attributes, keyed by a short the caller assigns and holding nullable section names, forces, a
 * tube type and placement offsets.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_Wind_Bracing_AX
{
    /// <summary>
    /// The database does not generate Key, so each new row must be given a unique value before
    /// saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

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

    public float? Displacement { get; set; }

    [StringLength(50)]
    public string? TubeTyp { get; set; }

    public float? MovePoint1 { get; set; }

    public float? MovePoint2 { get; set; }

    public float? MovePoint3 { get; set; }

    public float? MovePoint4 { get; set; }

    public float? MoveZDirection { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
