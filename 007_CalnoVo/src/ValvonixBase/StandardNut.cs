/*
 * Holds a nut standard with an ID, a run name and owner text. No attribute marks a key or a table
 * name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class StandardNut
{
    [StringLength(64)]
    public string? ID { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
