/*
 * Describes one report type with two image paths of up to 255 characters, filed under a report
 * category by the nullable int Category.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class ReportType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        public int? Category { get; set; }

        [StringLength(255)]
        public string? Image { get; set; }

        [StringLength(255)]
        public string? ImageInactive { get; set; }

        /// <summary>
        /// This navigation is separate from Category, and setting one does not update the other.
        /// </summary>
        public virtual ReportCategory? ReportCategory { get; set; }
    }
}
