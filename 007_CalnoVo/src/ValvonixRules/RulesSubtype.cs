/*
 * Subtype lookup row keyed by a name of up to 16 characters, with a 64-character description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RulesSubtype
    {
        [Key]
        [StringLength (16)]
        public string Subtypename { get; set; }
        [StringLength (64)] 
        public string Description { get; set; }
    }
}
