/*
 * Maps a lookup row: the caller sets the integer Key, since the database generates none, and
 * RunName is optional, up to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_MomentEndPlate_MainBoltLayout
    {
        [Key, DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string? RunName { get; set; }
    }
}
