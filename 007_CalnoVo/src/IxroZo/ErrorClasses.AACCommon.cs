/*
 * Maps one error class row keyed by a code of at most 8 characters, with a 50-character
 * description and an optional number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.IxroZo
{
    public class ErrorClasses
    {
        [Key]
        [StringLength(8)]
        public string ErrorClass { get; set; }

        [StringLength(50)]
        public string ErrorClassDescription { get; set; }
        public int? ErrorClassNumber { get; set; }
    }
}
