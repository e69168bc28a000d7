/*
 * Row type keyed by a string of at most 64 characters, carrying an optional Section and
 * RunBezeichnung.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PM_CoupBeam
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(64)]
        public string? RunBezeichnung { get; set; }
    }
}
