/*
 * Groups object conditions into a named set with an Items number. Configuration, rule settings and
 * filtering rows can each reference the set, and three collections gather them.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    [System.ComponentModel.DataAnnotations.Schema.Table("AutoConnectionInputObjectCondSet")]
    public class AutoConnectionInputObjectCondSet
    {
        /// <summary>
        /// All three collections start empty, so a set built in code can collect related rows
        /// before it is saved.
        /// </summary>
        public AutoConnectionInputObjectCondSet()
        {
            AutoConnectionConfigs = new HashSet<AutoConnectionConfig>();
            AutoConnectionRuleSettingsConfigurations = new HashSet<AutoConnectionRuleSettingsConfiguration>();
            AutoFilteringConfigs = new HashSet<AutoFilteringConfig>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Items is a plain nullable integer with no navigation property, so no item rows are
        /// reached through it in this class.
        /// </summary>
        public int? Items { get; set; }

        public virtual ICollection<AutoConnectionConfig> AutoConnectionConfigs { get; set; }
        public virtual ICollection<AutoConnectionRuleSettingsConfiguration> AutoConnectionRuleSettingsConfigurations { get; set; }
        public virtual ICollection<AutoFilteringConfig> AutoFilteringConfigs { get; set; }
    }
}
