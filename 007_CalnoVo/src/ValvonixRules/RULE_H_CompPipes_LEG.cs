/*
 * Holds one row of a pipe-connection rule table with the same key, text and load columns as its
 * siblings. It adds plate thickness, length, width and chamfer values, and two weld sizes, one for
 * the beam and one for the pipe. It is plain data mapped through annotations, with no methods.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_CompPipes_LEG
{
    /// <summary>
    /// The key is assigned by code, not the database, so inserting a row with a value already in
    /// the table fails on the primary key.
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

    /// <summary>
    /// Chamfer is stored as a short and Chamfersize as a float; both are nullable, so readers must
    /// treat null and zero as distinct values.
    /// </summary>
    public short? Chamfer { get; set; }

    public float? Chamfersize { get; set; }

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

    public float? WeldBeamPlate { get; set; }

    public float? WeldPipePlate { get; set; }

    public short? OrientationParallel { get; set; }

    public short? OrientationUp { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
