/*
 * Maps rows of the DetObjAnnotationStrategy table, which gather annotation settings for an object.
 * These include text directions, annotation type, leader style, arranger control and strategy,
 * merge distance, compass arrangement, group and visibility status. Apart from one flag, each
 * setting is a nullable integer, and the class declares no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetObjAnnotationStrategy")]
    public class DetObjAnnotationStrategy
    {

        public DetObjAnnotationStrategy()
        {
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// SystemByObject is the only nullable bool, so it has three states: true, false, or null
        /// for a NULL column.
        /// </summary>
        public bool? SystemByObject { get; set; }

        public int? TextDir1 { get; set; }

        public int? TextDir2 { get; set; }

        public int? AnnotationType { get; set; }

        public int? LeaderStyle { get; set; }

        public int? ArrangerControl { get; set; }

        public int? ArrangerStrategy { get; set; }

        public int? UseNewArrangeMethod { get; set; }

        public int? MergeMaxDist { get; set; }

        public int? ArrangeAccordingToCompass { get; set; }

        public int? Group { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public int? AnnotationVisibilityStatus { get; set; }
    }
}
