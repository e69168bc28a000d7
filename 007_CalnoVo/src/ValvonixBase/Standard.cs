/*
 * Maps a row of the Standard table: a string key with a run name, a set name, owner text and an
 * AutoLengthCalc flag stored as a non-nullable bool.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("Standard")]
public class Standard
{
    [Key]
    [StringLength(64)]
    public string? Key { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    public bool AutoLengthCalc { get; set; }

    [StringLength(50)]
    public string? StandardSet { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
