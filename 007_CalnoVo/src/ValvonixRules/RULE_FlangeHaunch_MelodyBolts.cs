/*
 * Maps a row keyed by a required string of up to 50 characters, with an optional RunName.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;

public class RULE_FlangeHaunch_MelodyBolts
{
    [Key]
    [StringLength(50)]
    public string Key { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }
}
