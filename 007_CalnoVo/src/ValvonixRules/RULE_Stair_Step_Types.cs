/*
 * Rule row naming a step rule and its optional integer category, under a caller-assigned key and a
 * run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Types
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string StepRuleName { get; set; }

        /// <summary>
        /// Null when no category is stored.
        /// </summary>
        public int? StepCategory { get; set; }
}
