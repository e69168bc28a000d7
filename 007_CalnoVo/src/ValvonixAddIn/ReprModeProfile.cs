/*
 * Maps a named profile with a DefaultProfile flag; the bool is not nullable, so every row stores
 * true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    public class ReprModeProfile
    {
        [Key]
        public int Key { get; set; }

        [StringLength(255)]
        public string ProfileName { get; set; }
        public bool DefaultProfile { get; set; }
    }
}
