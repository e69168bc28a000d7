/*
 * Entity row keyed by a string of up to 255 characters, with RunBezeichnung capped at only 32.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RTL_HEA
    {
        [Key]
        [StringLength(255)]
        public string Key { get; set; }
        [StringLength(32)]
        public string RunBezeichnung { get; set; }
    }
}
