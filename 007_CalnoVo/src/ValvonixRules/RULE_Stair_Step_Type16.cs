/*
 * A minimal step rule row that pairs a caller-assigned key and run name with a step type and a
 * step size, each a string of at most 255 characters.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type16
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string StepType { get; set; }

        [StringLength(255)]
        public string StepSize { get; set; }
}
