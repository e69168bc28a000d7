/*
 * Defines an input set from a name, an Items number, seven Item slots and two references to
 * AutoConnectionInputObject. Its three collections hold the configuration, rule settings and
 * filtering rows that use it.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    [System.ComponentModel.DataAnnotations.Schema.Table("AutoConnectionInputSet")]
    public class AutoConnectionInputSet
    {
        public AutoConnectionInputSet()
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
        /// Items and Item1 through Item7 are independent nullable integers. Nothing here ties Items
        /// to how many slots are filled, so a set with Items 3 can still hold a value in Item7.
        /// </summary>
        public int? Items { get; set; }
        public int? Item1 { get; set; }
        public int? Item2 { get; set; }
        public int? Item3 { get; set; }
        public int? Item4 { get; set; }
        public int? Item5 { get; set; }
        public int? Item6 { get; set; }
        public int? Item7 { get; set; }

        public virtual ICollection<AutoConnectionConfig> AutoConnectionConfigs { get; set; }
        /// <summary>
        /// There are two references to the same type, told apart only by the suffix 1. Each one
        /// matches one of the two collections on AutoConnectionInputObject.
        /// </summary>
        public virtual AutoConnectionInputObject AutoConnectionInputObject { get; set; }
        public virtual AutoConnectionInputObject AutoConnectionInputObject1 { get; set; }
        public virtual ICollection<AutoConnectionRuleSettingsConfiguration> AutoConnectionRuleSettingsConfigurations { get; set; }
        public virtual ICollection<AutoFilteringConfig> AutoFilteringConfigs { get; set; }
    }
}
