/*
 * Holds one row of a rule table whose properties match RULE_GiebelStirnAsymDef one for one: short
 * key, three text labels, forces M, N and Q, and PlateThickness.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelStirnAsymDef1
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Comment is limited to 50 characters, while Section and Tie_Beam allow 128.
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

    public float? PlateThickness { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
