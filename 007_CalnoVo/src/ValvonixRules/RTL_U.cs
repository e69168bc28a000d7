/*
 * Entity row keyed by a string of at most 64 characters, with a RunBezeichnung of at most 255.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RTL_U
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(255)]
        public string RunBezeichnung { get; set; }
    }
}
