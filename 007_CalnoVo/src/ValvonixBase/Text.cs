/*
 * Maps a text entry: a short key of up to 32 characters with a long text of up to 255.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class Text
{
    [Key]
    [StringLength(32)]
    public string? Short { get; set; }

    [StringLength(255)]
    public string? Long { get; set; }
}
