/*
 * Maps rows of the DetManualAnnotationType table with a caller-assigned key, a run name of up to
 * 70 characters, an optional object qualifier and leader style, a Selected text of up to 50
 * characters and Content text of any length.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetManualAnnotationType")]
    public class DetManualAnnotationType
    {

        public DetManualAnnotationType()
        {
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(70)]
        public string RunName { get; set; }

        public int? ObjectQualifier { get; set; }

        [StringLength(50)]
        public string Selected { get; set; }

        public int? LeaderStyle { get; set; }

        public string Content { get; set; }
    }
}
