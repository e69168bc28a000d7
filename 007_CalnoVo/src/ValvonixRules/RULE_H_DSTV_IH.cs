/*
 * Maps one row of a rule table for a plated connection. It holds the shared key, text and load
 * columns, plate thickness, width and height, bolt data, a row count, and weld thicknesses for web
 * and flange. It holds values only.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_H_DSTV_IH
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

    public float? PlateThickness { get; set; }

    public float? PlateWidth { get; set; }

    public float? PlateHeight { get; set; }

    public float? BoltDiameter { get; set; }

    /// <summary>
    /// DIN and Material are capped at 15 characters here, instead of the 50 used in the other
    /// tables that have them, so values copied between tables may not fit.
    /// </summary>
    [StringLength(15)]
    public string? DIN { get; set; }

    [StringLength(15)]
    public string? Material { get; set; }

    [StringLength(15)]
    public string? Set { get; set; }

    public float? Pp { get; set; }

    public short? NmOfRows { get; set; }

    public float? w { get; set; }

    public float? w1 { get; set; }

    public float? WeldThicknessWeb { get; set; }

    public float? WeldThicknessFlange { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
