/*
 * Describes one input object by a type number and a specific text of up to 64 characters.
 * AutoConnectionInputSet holds two separate references to this type, and the two collections here
 * match those two references.
 */
using System.Collections.Generic;

namespace CalnoVo.ValvonixRules
{
    public class AutoConnectionInputObject
    {
        public AutoConnectionInputObject()
        {
            AutoConnectionInputSets = new HashSet<AutoConnectionInputSet>();
            AutoConnectionInputSets1 = new HashSet<AutoConnectionInputSet>();
        }

        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string RunName { get; set; }
        public int? ObjectType { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string ObjectSpecific { get; set; }

        /// <summary>
        /// Keep the unsuffixed and 1-suffixed collections each paired with its own reference on
        /// AutoConnectionInputSet.
        /// </summary>
        public virtual ICollection<AutoConnectionInputSet> AutoConnectionInputSets { get; set; }
        public virtual ICollection<AutoConnectionInputSet> AutoConnectionInputSets1 { get; set; }
    }
}
