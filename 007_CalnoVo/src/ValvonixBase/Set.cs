/*
 * Maps a set row keyed by a string of up to 64 characters, linked to its anchor names and bolt
 * sets.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class Set
{
    /// <summary>
    /// Both collections start as empty HashSets, so a new instance never holds null collections.
    /// </summary>
    public Set()
    {
        AnchorsNames = new HashSet<AnchorsName>();
        SetOfBolts = new HashSet<SetOfBolt>();
    }

    [Key]
    [StringLength(64)]
    public string? Key { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    public virtual ICollection<AnchorsName> AnchorsNames { get; set; }

    public virtual ICollection<SetOfBolt> SetOfBolts { get; set; }
}
