/*
 * Maps rows of the DetAnnotationType table to objects with a caller-assigned integer key, a run
 * name of up to 70 characters, an optional object qualifier, an owner text and Content text of any
 * length.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
{
    [Table("DetAnnotationType")]
    public class DetAnnotationType
    {

        public DetAnnotationType()
        {
        }

        /// <summary>
        /// DatabaseGeneratedOption.None means the database supplies no key value, so Key must be
        /// set before the row is inserted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(70)]
        public string RunName { get; set; }

        public int? ObjectQualifier { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        public string Content { get; set; }
    }
}
