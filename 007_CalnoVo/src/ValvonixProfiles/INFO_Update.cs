/*
 * Maps a table of text entries keyed by a short string of at most 50 characters, each with an
 * unbounded long text and a status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public partial class INFO_Update
    {
        [Key]
        [StringLength(50)]
        public string Short { get; set; }

        public string Long { get; set; }

        [StringLength(255)]
        public string Status { get; set; }
    }
}
