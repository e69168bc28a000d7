/*
 * Lookup row for geometric condition bases, stored in an explicitly named table. It holds the
 * AutoConnectionGeomCondition rows that point to it through their AutoConnectionGeomConditionsBase
 * reference.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    [System.ComponentModel.DataAnnotations.Schema.Table("AutoConnectionGeomConditionsBase")]
    public class AutoConnectionGeomConditionsBase
    {
        /// <summary>
        /// Starting the set empty keeps the collection usable on a freshly built instance.
        /// </summary>
        public AutoConnectionGeomConditionsBase()
        {
            AutoConnectionGeomConditions = new HashSet<AutoConnectionGeomCondition>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        public virtual ICollection<AutoConnectionGeomCondition> AutoConnectionGeomConditions { get; set; }
    }
}
