/*
 * Entity for the DetailFilenameSelector table, whose rows own a collection of DetailProcessStep
 * entities. The integer key is supplied by the caller rather than generated, and the string
 * columns carry length caps.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetailFilenameSelector")]
    public class DetailFilenameSelector
    {
        /// <summary>
        /// Starts with an empty set, so code can add steps to a new instance before any load or
        /// save without first checking for null.
        /// </summary>
        public DetailFilenameSelector()
        {
            DetailProcessSteps = new HashSet<DetailProcessStep>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [StringLength(64)]
        public string Prototype { get; set; }

        [StringLength(128)]
        public string Prefix { get; set; }

        public int? OnNextObject { get; set; }

        public int? OnNextMainpart { get; set; }

        public int? OnPageFull { get; set; }

        public virtual ICollection<DetailProcessStep> DetailProcessSteps { get; set; }
    }
}
