/*
 * Rule row with a caller-assigned short key, limited to -32768 through 32767, a run name, and an
 * owner text of at most 15 characters.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stiff
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
}
