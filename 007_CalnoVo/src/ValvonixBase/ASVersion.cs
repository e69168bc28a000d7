/*
 * Maps the ASVersion table as attribute/value string pairs, keyed by Attribute, each capped at 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ASVersion")]
    public partial class ASVersion
    {
        [Key]
        [StringLength(255)]
        public string? Attribute { get; set; }
        [StringLength(255)]
        public string? Value { get; set; }
    }

}
