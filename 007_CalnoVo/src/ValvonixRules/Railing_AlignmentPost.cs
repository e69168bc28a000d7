/*
 * Same shape as Railing_AlignmentKick: a required string key of up to 50 characters, plus a run
 * name and owner text.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;

public class Railing_AlignmentPost
{
    [Key]
    [StringLength(50)]
    public string Key { get; set; } = null!;

    [StringLength(50)]
    public string? RunName { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
