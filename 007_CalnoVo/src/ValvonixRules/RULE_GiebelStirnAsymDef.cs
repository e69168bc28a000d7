/*
 * Stores one row of a small rule table: a short key set by the caller, comment, section and
 * tie-beam labels, forces M, N and Q, and a single PlateThickness value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelStirnAsymDef
{
    /// <summary>
    /// Generation is switched off for this key, so the caller has to supply it.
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

    public float? PlateThickness { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
