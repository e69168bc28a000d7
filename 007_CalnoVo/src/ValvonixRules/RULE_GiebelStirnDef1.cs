/*
 * Maps one row of a rule table with the same properties as RULE_GiebelStirnAsymDef, but as a
 * separate class with its own key, labels, forces M, N and Q, and PlateThickness.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelStirnDef1
{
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

    /// <summary>
    /// StringLength validation accepts at most 15 characters for OwnerText.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }
}
