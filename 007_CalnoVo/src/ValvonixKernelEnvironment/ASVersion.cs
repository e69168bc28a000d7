/*
 * Maps the ASVersion table as pairs of attribute and value strings, one row per Attribute text of
 * at most 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixKernelEnvironment
{
    [Table("ASVersion")]
    public class ASVersion
    {
        [Key]
        [StringLength(255)]
        public string? Attribute { get; set; }

        [StringLength(255)]
        public string? Value { get; set; }
    }
}
