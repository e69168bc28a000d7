/*
 * Maps a rule row for two beams to a database entity. Each beam side has its own bolt value, plate
 * width, chamfer and offset, and the forces, tube type and Z offset are shared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_Wind_Bracing_SA
{
    /// <summary>
    /// Key values come from the caller rather than the database, so adding a row whose key is
    /// already taken breaks the primary key.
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

    [StringLength(50)]
    public string? TubeTyp { get; set; }

    /// <summary>
    /// Beam1toBolt and Beam2toBolt are nullable shorts, so an empty column reads as null, not zero.
    /// </summary>
    public short? Beam1toBolt { get; set; }

    public short? Beam2toBolt { get; set; }

    public float? PlateWidth1 { get; set; }

    public float? Chamfer1 { get; set; }

    public float? PlateWidth2 { get; set; }

    public float? Chamfer2 { get; set; }

    public float? MoveAtBeam1 { get; set; }

    public float? MoveAtBeam2 { get; set; }

    public float? MoveZDirection { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
