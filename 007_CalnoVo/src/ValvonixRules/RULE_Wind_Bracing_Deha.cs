/*
 * Maps a wind-bracing rule row to a database entity with a short key the caller assigns, three
 * force columns, plate width, chamfer and a beam offset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_Wind_Bracing_Deha
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? PlateWidth { get; set; }

    public float? Chamfer1 { get; set; }

    /// <summary>
    /// Beam1toBolt is a whole number here, unlike the float column of the same name in the SW
    /// table.
    /// </summary>
    public short? Beam1toBolt { get; set; }

    public float? MoveAtBeam1 { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
