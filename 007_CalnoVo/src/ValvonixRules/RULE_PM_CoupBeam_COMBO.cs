/*
 * Same shape as RULE_PM_CoupBeam without Section: a string key of at most 64 characters and an
 * optional RunBezeichnung.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PM_CoupBeam_COMBO
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
    }
}
