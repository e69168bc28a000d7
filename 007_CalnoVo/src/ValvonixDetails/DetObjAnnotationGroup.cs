/*
 * Maps rows of the DetObjAnnotationGroup table with a caller-assigned key, a run name, an optional
 * bitmap id and a BitmapImage string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetObjAnnotationGroup")]
    public class DetObjAnnotationGroup
    {

        public DetObjAnnotationGroup()
        {
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public int? BitmapId { get; set; }

        /// <summary>
        /// BitmapImage has no StringLength, so its length is not checked.
        /// </summary>
        public string BitmapImage { get; set; }
    }
}
