/*
 * Maps a rule row keyed by Section to an optional Thick value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_FL1
    {
        /// <summary>
        /// Despite its name, this is an ordinary column; Section is the primary key.
        /// </summary>
        [StringLength(50)]
        public String Key { get; set; }
        [Key]
        public String Section { get; set; }
        public double? Thick { get; set; }
    }
}
