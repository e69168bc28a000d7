/*
 * Entity in the NSAModuleDllSigned table that holds a file name, an integer Tech value and a
 * Signature string with no length cap, under a caller-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("NSAModuleDllSigned")]
    public class NSAModuleDllSigned
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [Column("FileName")]
        [StringLength(50)]
        public string FileName { get; set; }

        /// <summary>
        /// Non-nullable, so it is 0 until set.
        /// </summary>
        public int Tech { get; set; }

        public string Signature { get; set; }
    }
}
