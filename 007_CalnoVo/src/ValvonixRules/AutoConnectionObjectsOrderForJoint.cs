/*
 * Holds ObjNr and four object slots, Obj1 to Obj4, under a run name. Configuration and filtering
 * rows that reference it are gathered in two collections.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionObjectsOrderForJoint
    {
        public AutoConnectionObjectsOrderForJoint()
        {
            AutoConnectionConfigs = new HashSet<AutoConnectionConfig>();
            AutoFilteringConfigs = new HashSet<AutoFilteringConfig>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }
        /// <summary>
        /// ObjNr is not checked against the slots, so a row can store ObjNr 2 while also holding
        /// values in Obj3 and Obj4.
        /// </summary>
        public int? ObjNr { get; set; }
        public int? Obj1 { get; set; }
        public int? Obj2 { get; set; }
        public int? Obj3 { get; set; }
        public int? Obj4 { get; set; }

        public virtual ICollection<AutoConnectionConfig> AutoConnectionConfigs { get; set; }
        public virtual ICollection<AutoFilteringConfig> AutoFilteringConfigs { get; set; }
    }
}
