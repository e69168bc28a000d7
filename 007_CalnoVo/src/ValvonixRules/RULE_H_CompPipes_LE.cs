/*
 * Describes one row of a pipe-connection rule table for the entity model. Each row has a key the
 * caller assigns, some descriptive text, three load values, and nullable dimension, bolt, weld and
 * orientation columns. It holds data only; the annotations set key handling, text length limits
 * and column names.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_CompPipes_LE
{
    /// <summary>
    /// With DatabaseGeneratedOption.None the database never creates this value, so each new row
    /// needs a unique key set before it is saved.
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

    /// <summary>
    /// Column names such as "M (kNm)" are not legal identifiers, so the attribute carries the real
    /// name; editing that string changes which column is read.
    /// </summary>
    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? ButtStrapThickness { get; set; }

    public float? ButtStrapLength { get; set; }

    public float? ChamferShortSide { get; set; }

    public float? ChamferLongSide { get; set; }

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

    public float? DistanceCrossAxisDirection { get; set; }

    public float? NotchLength { get; set; }

    public float? WeldPipePlate { get; set; }

    public short? OrientationFlangeUp { get; set; }

    public short? OrientationUp { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
