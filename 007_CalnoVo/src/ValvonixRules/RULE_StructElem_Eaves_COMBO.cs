/*
 * Same shape as RULE_Straight_Stair_COMBO: a required text Key plus an optional RunBezeichnung,
 * each up to 64 characters.
 */
using System.ComponentModel.DataAnnotations;


namespace CalnoVo.ValvonixRules
{
    public class RULE_StructElem_Eaves_COMBO
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
    }
}
