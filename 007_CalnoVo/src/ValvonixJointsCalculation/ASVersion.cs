/*
 * Attribute and value pair stored in the ASVersion table; the attribute name is the primary key,
 * so each name can appear only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("ASVersion")]
    public class ASVersion
    {
        [Key]
        [StringLength(255)]
        public string Attribute { get; set; }

        [StringLength(255)]
        public string Value { get; set; }
    }
}
