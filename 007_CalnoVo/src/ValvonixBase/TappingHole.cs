/*
 * Maps a row of the TappingHole table, pairing a standard and diameter with a tapping hole
 * diameter and a back taper thread value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("TappingHole")]
public class TappingHole
{
    /// <summary>
    /// With DatabaseGeneratedOption.None the database does not create the key, so each new row
    /// needs Key set before saving.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(32)]
    public string? Standard { get; set; }

    public double? Diameter { get; set; }

    public double? TappingHoleDiameter { get; set; }

    public double? BackTaperThread { get; set; }

    [StringLength(15)]
    public string? Owner { get; set; }
}
