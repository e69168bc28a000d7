/*
 * Maps a rule table row that pairs a short key and a run name with one display text per language
 * column, each column capped at 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_Stair_AnchorType
{
    /// <summary>
    /// The key is a short, so values must fit between -32768 and 32767, and the caller supplies it.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    /// <summary>
    /// OwnerText is capped at 15 characters, far below every other text column here.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    [StringLength(64)]
    public string? Deutsch { get; set; }

    [StringLength(64)]
    public string? English { get; set; }

    [StringLength(64)]
    public string? Nederlands { get; set; }

    [StringLength(64)]
    public string? Francais { get; set; }

    [StringLength(64)]
    public string? Cesky { get; set; }

    [StringLength(64)]
    public string? Russian { get; set; }

    [StringLength(64)]
    public string? Polish { get; set; }

    [StringLength(64)]
    public string? USFrench { get; set; }

    [StringLength(64)]
    public string? USEnglish { get; set; }
}
