/*
 * Lookup row for a relative position choice. Unlike the other two condition base classes, it has
 * no Table attribute, so its table name comes from the mapper's naming rules.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionGeomConditionsBaseRelPos
    {
        /// <summary>
        /// An empty set lets new instances accept conditions right away.
        /// </summary>
        public AutoConnectionGeomConditionsBaseRelPos()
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
