/*
 * Maps a DetailOrientation row with a run name, optional Vertical and ForceModelZTop integers and
 * owner text, under an integer key generated by convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetailOrientation")]
    public class DetailOrientation
    {
        [Key]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public int? Vertical { get; set; }
        public int? ForceModelZTop { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
