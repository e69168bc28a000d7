/*
 * Holds one row of a wind bracing rule table. Each row has a short key supplied by the caller,
 * text fields, three load values whose units appear in their column names, and nullable values for
 * the butt strap, bolts, tube and offsets. Data annotations set the mapping, and property names
 * differ from column names wherever the columns contain spaces, brackets or a hyphen.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;
public class RULE_Wind_Bracing_SXbb
{
    /// <summary>
    /// The database does not generate this key, so each row must be given its own unique value
    /// before it is saved.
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

    public float? FreeSpace { get; set; }

    public short? UpperLower { get; set; }

    public float? MoveStart { get; set; }

    public float? MoveEnd { get; set; }

    public float? MoveStartDiagonal { get; set; }

    public float? MoveEndDiagonal { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
