/*
 * Maps a ClippingType row with a run name and four optional bitmap ids, keyed by an integer that
 * the database generates by convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("ClippingType")]
    public class ClippingType
    {
        [Key]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
        public int? BitmapId1 { get; set; }
        public int? BitmapId2 { get; set; }
        public int? BitmapId3 { get; set; }
        public int? BitmapId4 { get; set; }
    }
}
