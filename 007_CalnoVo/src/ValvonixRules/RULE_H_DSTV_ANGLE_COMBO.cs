/*
 * Maps a lookup row pairing a non-nullable string key with a RunBezeichnung value, each capped at
 * 64 characters.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;

public class RULE_H_DSTV_ANGLE_COMBO
{
    [Key]
    [StringLength(64)]
    public string Key { get; set; } = null!;

    [StringLength(64)]
    public string? RunBezeichnung { get; set; }
}
