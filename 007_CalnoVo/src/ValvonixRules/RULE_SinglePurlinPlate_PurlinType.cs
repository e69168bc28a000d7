/*
 * Entity row pairing a caller-assigned integer key with an optional run name of at most 64
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SinglePurlinPlate_PurlinType
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
    }
}
