/*
 * Describes a grounding type record keyed by an integer and carrying a run name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Grounding_Type
    {
        /// <summary>
        /// DatabaseGeneratedOption.None stops the database from generating the key, so each new
        /// record needs its Key set before saving.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
