/*
 * Maps a string key of up to 32 characters to a run name of the same limit and a nullable sort
 * order. Nothing in this class sorts by that order.
 */
namespace CalnoVo.ValvonixRules;

public class Rule_PurlinConn_Sections
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.StringLength(32)]
    public string? Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(32)]
    public string? RunName { get; set; }
    public int? SortOrder { get; set; }
}
