/*
 * Maps a linetype entry: a caller-supplied key, a name up to 50 characters, an optional usage
 * number and a file name up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    public class Linetype
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string LinetypeName { get; set; }
        public int? Usage { get; set; }

        [StringLength(255)]
        public string LinetypeFilename { get; set; }
    }
}
