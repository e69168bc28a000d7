/*
 * Maps an ASVersion table of attribute/value pairs with the same shape as the ValvonixBase class,
 * and each of the two is changed separately.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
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
