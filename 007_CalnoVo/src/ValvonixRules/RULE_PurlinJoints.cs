/*
 * Maps a row keyed by a string of up to 50 characters to an optional section name.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PurlinJoints
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? KEY { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Section { get; set; }
}
