/*
 * Maps a rule row with a text primary key of up to 64 characters to its RunBezeichnung.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_RDSA
    {
        [Key]
        [StringLength(64)]
        public String Key { get; set; }
        [StringLength(64)]
        public String RunBezeichnung { get; set; }
    }
}
