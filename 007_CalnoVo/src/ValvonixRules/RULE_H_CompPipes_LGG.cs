/*
 * Represents one row of a pipe-connection rule table that combines the plate columns of the LEG
 * layout with the butt-strap width of the LG layout, making it the widest of these tables. Values
 * are nullable floats and shorts, so an absent value reads as null rather than zero.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_CompPipes_LGG
{
    /// <summary>
    /// Key is a short chosen by the caller, and the database adds no identity. Values must
    /// therefore stay unique and within the short range of -32768 to 32767.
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

    public float? PlateThickness { get; set; }

    public float? Length { get; set; }

    public float? PlateWidth { get; set; }

    public short? Chamfer { get; set; }

    public float? Chamfersize { get; set; }

    public float? ButtStrapThickness { get; set; }

    public float? ButtStrapLength { get; set; }

    public float? ButtStrapWidth { get; set; }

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

    /// <summary>
    /// This table has two weld columns, one named for the beam-to-plate joint and one for the
    /// pipe-to-plate joint, and each is read separately.
    /// </summary>
    public float? WeldBeamPlate { get; set; }

    public float? WeldPipePlate { get; set; }

    public short? OrientationParallel { get; set; }

    public short? OrientationUp { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
