/*
 * Maps a screw type row with an int key, which without DatabaseGeneratedOption.None is
 * store-generated by EF convention, plus two names of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class ScrewType
{
    [Key]
    public int Key { get; set; }

    [StringLength(50)]
    public string? RunName { get; set; }

    [StringLength(50)]
    public string? Bitmap { get; set; }
}
