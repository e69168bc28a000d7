/*
 * Holds only a required 64-character text Key and an optional RunBezeichnung of the same length.
 */
using System.ComponentModel.DataAnnotations;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Straight_Stair_COMBO
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
    }
}
