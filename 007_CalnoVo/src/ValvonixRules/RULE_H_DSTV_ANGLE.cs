/*
 * Maps a lookup row that links a string key of up to 64 characters to a section and a
 * RunBezeichnung value.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;

public class RULE_H_DSTV_ANGLE
{
    [Key]
    [StringLength(64)]
    public string Key { get; set; } = null!;

    [StringLength(128)]
    public string? Section { get; set; }

    [StringLength(64)]
    public string? RunBezeichnung { get; set; }
}
