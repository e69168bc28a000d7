/*
 * Stores default rule settings as text: each Key of up to 64 characters maps to a Value, a
 * ValueType name and a description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_Rules_Defaults
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }

        [StringLength(255)]
        public string? Value { get; set; }

        [StringLength(50)]
        public string? ValueType { get; set; }

        [StringLength(255)]
        public string? Description { get; set; }
    }
}
