/*
 * Maps one row of a pipe-connection rule table that matches the LE layout plus one extra
 * butt-strap width column. Every value column is nullable, and the annotations fix the key
 * handling, text limits and column names.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_CompPipes_LG
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// The hyphenated column name cannot be a C# identifier, so the property uses an underscore and
    /// the attribute holds the real name.
    /// </summary>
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

    public float? ChamferShortSide { get; set; }

    public float? ChamferLongSide { get; set; }

    public short? NmLongitudinal { get; set; }

    public short? NmTransversal { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? DIN { get; set; }

    [StringLength(50)]
    public string? Material { get; set; }

    /// <summary>
    /// StringLength(15) caps Set at 15 characters for annotation validation and sets the column
    /// width when the schema is generated from this class.
    /// </summary>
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
