/*
 * Maps Bitmap rows: an application-assigned integer Key with a name, an owner, an item count and
 * seventeen string blob columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
{
    public partial class Bitmap
    {
        /// <summary>
        /// The database does not generate Key, so each new row must carry its own unique value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        public int? NumberOfItems { get; set; }
        /// <summary>
        /// Blob1 to Blob17 have no StringLength, so the mapping sets no length cap on them;
        /// NumberOfItems is stored on its own and nothing in this class keeps it in step with them.
        /// </summary>
        public string? Blob1 { get; set; }
        public string? Blob2 { get; set; }
        public string? Blob3 { get; set; }
        public string? Blob4 { get; set; }
        public string? Blob5 { get; set; }
        public string? Blob6 { get; set; }
        public string? Blob7 { get; set; }
        public string? Blob8 { get; set; }
        public string? Blob9 { get; set; }
        public string? Blob10 { get; set; }
        public string? Blob11 { get; set; }
        public string? Blob12 { get; set; }
        public string? Blob13 { get; set; }
        public string? Blob14 { get; set; }
        public string? Blob15 { get; set; }
        public string? Blob16 { get; set; }
        public string? Blob17 { get; set; }
    }
}
