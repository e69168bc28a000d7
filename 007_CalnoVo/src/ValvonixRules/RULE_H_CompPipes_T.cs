/*
 * Maps one row of a pipe-connection rule table that uses a T-section in place of butt straps. It
 * holds the section name, its length and offset, plus the shared bolt, spacing, weld and
 * orientation columns. It carries data only.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_CompPipes_T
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

    /// <summary>
    /// Tsection is a text reference of up to 128 characters, while TSectionLength and
    /// TSectionOffset hold its nullable numeric values.
    /// </summary>
    [StringLength(128)]
    public string? Tsection { get; set; }

    public float? TSectionLength { get; set; }

    public float? TSectionOffset { get; set; }

    public short? NmLongitudinal { get; set; }

    public short? NmTransversal { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? DIN { get; set; }

    [StringLength(50)]
    public string? Material { get; set; }

    [StringLength(15)]
    public string? Set { get; set; }

    public float? DistanceAxisDirection { get; set; }

    public float? EdgeDistanceAxis { get; set; }

    /// <summary>
    /// EdgeDistanceTSection appears only in this table among the pipe variants, next to the edge
    /// distance along the axis.
    /// </summary>
    public float? EdgeDistanceTSection { get; set; }

    public float? DistanceCrossAxisDirection { get; set; }

    public float? WeldPipePlate { get; set; }

    public short? OrientationFlangeUp { get; set; }

    public short? OrientationUp { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
