/*
 * Maps BitmapsRanx rows: a Developer and a range text per integer Index key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
{
    public partial class BitmapsRanx
    {
        [Key]
        public int Index { get; set; }
        [StringLength(255)]
        public string? Developer { get; set; }
        /// <summary>
        /// Column maps the property to a name with a space, which no C# identifier can hold.
        /// </summary>
        [Column("Bitmaps Range")]
        [StringLength(255)]
        public string? Bitmaps_Range { get; set; }
    }
}
