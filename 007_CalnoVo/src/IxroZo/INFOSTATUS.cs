/*
 * Maps a status row: an integer key and a name of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.IxroZo;
public class INFOSTATUS
{
    [Key]
    public int Key { get; set; }

    [StringLength(50)]
    public string Statusname { get; set; }
}
