/*
 * Maps a DetailProcessSelection row: a caller-supplied key, a run name up to 64 characters, free
 * text up to 255 characters and owner text up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetailProcessSelection")]
    public class DetailProcessSelection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string Text { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
