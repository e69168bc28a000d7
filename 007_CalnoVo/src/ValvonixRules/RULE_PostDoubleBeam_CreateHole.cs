/*
 * Maps a row that pairs a caller-assigned integer key with an optional run name of at most 64
 * characters.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PostDoubleBeam_CreateHole
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(64)]
    public string? RunName { get; set; }
}
