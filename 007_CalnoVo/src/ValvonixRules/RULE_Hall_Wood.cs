/*
 * Maps one row keyed by a string of up to 255 characters, with RunName capped at 255 and Name at
 * 50.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Hall_Wood
    {
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }
        [StringLength(50)]
        public string Name { get; set; }
    }



}
