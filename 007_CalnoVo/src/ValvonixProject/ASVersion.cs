/*
 * Maps the ASVersion table as string attribute/value pairs, keyed by Attribute, each capped at 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProject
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
