/*
 * Describes a keyed record pairing a string key with a run name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_BindingPlates_Side
    {
        [Key]
        [StringLength(50)]
        public String Key { get; set; }

        /// <summary>
        /// Validation rejects run names longer than 64 characters.
        /// </summary>
        [StringLength(64)]
        public String RunName { get; set; }
    }
}
