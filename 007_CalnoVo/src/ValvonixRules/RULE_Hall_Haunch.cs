/*
 * Maps one rule row keyed by a string of at most 64 characters, with a RunBezeichnung capped at 64
 * characters and a Name capped at 255.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Hall_Haunch
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(64)]
        public string RunBezeichnung { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
    }



}
