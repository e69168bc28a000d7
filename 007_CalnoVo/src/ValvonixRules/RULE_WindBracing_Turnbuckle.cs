/*
 * Maps a rule row keyed by Section to its RunBezeichnung.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_Turnbuckle
    {
        /// <summary>
        /// An ordinary column; Section carries the [Key] attribute.
        /// </summary>
        [StringLength(50)]
        public String Key { get; set; }
        [Key]
        public String Section { get; set; }
        [StringLength(50)]
        public String RunBezeichnung { get; set; }
    }
}
