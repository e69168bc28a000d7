/*
 * Maps a lookup row with an optional RunName of up to 64 characters and an integer Key that the
 * caller must assign.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_MomentEndPlate_GalvArr
    {
        [Key, DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }
    }
}
