/*
 * Maps the BitmapIndex table: an application-assigned Key linking a name and bitmap ID to a table
 * or file name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
{
    [Table("BitmapIndex")]
    public partial class BitmapIndex
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string? RunName { get; set; }
        /// <summary>
        /// Non-nullable, so a new entry starts with InDB set to false.
        /// </summary>
        public bool InDB { get; set; }
        [StringLength(50)]
        public string? BitmapId { get; set; }
        [StringLength(255)]
        public string? TableOrFileName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
