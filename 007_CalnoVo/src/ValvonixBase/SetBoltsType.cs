/*
 * Maps a row of the SetBoltsType table: an int key and seven text columns of up to 50 characters
 * each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

[Table("SetBoltsType")]
public class SetBoltsType
{
    [Key]
    public int Key { get; set; }

    [StringLength(50)]
    public string? RunName { get; set; }

    [StringLength(50)]
    public string? Bitmap { get; set; }

    [StringLength(50)]
    public string? Standard { get; set; }

    [StringLength(50)]
    public string? Material { get; set; }

    [StringLength(50)]
    public string? Coating { get; set; }

    /// <summary>
    /// Diameter and Distances are stored as text here, unlike the double diameters in the bolt
    /// tables.
    /// </summary>
    [StringLength(50)]
    public string? Diameter { get; set; }

    [StringLength(50)]
    public string? Distances { get; set; }
}
