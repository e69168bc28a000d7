/*
 * Holds one row of a rule table for an angle-based connection. It has the shared key, text and
 * load columns, then an angle section name, distances, tie spacing, bolt row and column counts,
 * and bolt data. Values are nullable and the class has no logic.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_DSTV_IG
{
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

    [StringLength(128)]
    public string? AngleSection { get; set; }

    public float? DistanceSection { get; set; }

    public float? DistanceOKAngle { get; set; }

    public float? TieDistance { get; set; }

    public float? TiePitch { get; set; }

    public float? FloorDistance { get; set; }

    public float? Az0 { get; set; }

    public float? Azn { get; set; }

    /// <summary>
    /// Row and column counts are shorts, unlike the float dimensions; both may be null, so readers
    /// must handle a missing count.
    /// </summary>
    public short? NmOfRows { get; set; }

    public short? NmOfColumns { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? DIN { get; set; }

    [StringLength(50)]
    public string? Material { get; set; }

    /// <summary>
    /// Set allows 50 characters here, while the pipe tables cap it at 15.
    /// </summary>
    [StringLength(50)]
    public string? Set { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
