/*
 * Holds one row of a rule table with the same columns as RULE_GiebelStb plus EdgeDistance. The
 * class has no logic of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelStb1
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// StringLength caps Comment at 50 characters for validation and schema. A null Comment still
    /// passes, and the nullable type allows null.
    /// </summary>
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

    public float? Length { get; set; }

    public float? PlateSide { get; set; }

    public float? BoltDiameter { get; set; }

    public float? InnerDistance { get; set; }

    public float? Offset { get; set; }

    public float? EdgeDistance { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
