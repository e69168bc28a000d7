/*
 * Maps a source entry keyed by a short code of up to 15 characters, with a long text. It exposes
 * five collections of the entities that carry a Source1 navigation to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class Source
{
    /// <summary>
    /// Each collection starts as an empty HashSet, so code can add to a new instance without a null
    /// check.
    /// </summary>
    public Source()
    {
        AnchorsNames = new HashSet<AnchorsName>();
        SetBolts = new HashSet<SetBolt>();
        SetNutsBolts = new HashSet<SetNutsBolt>();
        SetOfBolts = new HashSet<SetOfBolt>();
        Tools = new HashSet<Tool>();
    }

    [Key]
    [StringLength(15)]
    public string? Short { get; set; }

    [StringLength(255)]
    public string? Long { get; set; }

    public virtual ICollection<AnchorsName> AnchorsNames { get; set; }

    public virtual ICollection<SetBolt> SetBolts { get; set; }

    public virtual ICollection<SetNutsBolt> SetNutsBolts { get; set; }

    public virtual ICollection<SetOfBolt> SetOfBolts { get; set; }

    public virtual ICollection<Tool> Tools { get; set; }
}
