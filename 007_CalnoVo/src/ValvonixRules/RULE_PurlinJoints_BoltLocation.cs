/*
 * Maps a row whose string key may be up to 255 characters to an optional run name of up to 64
 * characters and an owner text of up to 15.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PurlinJoints_BoltLocation
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(64)]
    public string? RunName { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? OwnerText { get; set; }
}
