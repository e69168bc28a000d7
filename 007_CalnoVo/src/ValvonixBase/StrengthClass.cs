/*
 * Maps a row of the StrengthClass table: a string key of up to 64 characters, with a run name and
 * owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("StrengthClass")]
public class StrengthClass
{
    [Key]
    [StringLength(64)]
    public string? Key { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
