/*
 * Names a report category with a subfolder and holds the report types filed under it; every text
 * field is capped at 50 characters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
{
    public class ReportCategory
    {
        public ReportCategory()
        {
            // An empty set at construction lets report types be added at once.
            ReportTypes = new HashSet<ReportType>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? RunName { get; set; }

        [StringLength(50)]
        public string? Category { get; set; }

        [StringLength(50)]
        public string? Subfolder { get; set; }

        public virtual ICollection<ReportType>? ReportTypes { get; set; }
    }
}
