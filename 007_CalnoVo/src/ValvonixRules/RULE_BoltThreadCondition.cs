/*
 * Defines a record whose string key identifies a single run name entry.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_BoltThreadCondition
    {
        /// <summary>
        /// Marked as the record's key, with at most 50 characters.
        /// </summary>
        [Key]
        [StringLength(50)]
        public String Key { get; set; }

        [StringLength(64)]
        public String RunName { get; set; }
    }
}
