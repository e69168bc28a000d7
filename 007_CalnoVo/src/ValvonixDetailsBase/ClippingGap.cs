/*
 * Maps a ClippingGap row holding one optional double value under an integer key that the database
 * generates by convention.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("ClippingGap")]
    public class ClippingGap
    {
        [Key]
        public int Key { get; set; }
        public double? Value { get; set; }
    }
}
