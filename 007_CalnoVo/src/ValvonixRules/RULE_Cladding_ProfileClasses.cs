/*
 * Describes a cladding profile class row with an integer key, class and URL text of at most 50
 * characters, and an optional integer index.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Cladding_ProfileClasses
    {
        [Key]
        public int Key { get; set; }

        [StringLength(50)]
        public string Class { get; set; }
        
        [StringLength(50)]
        public string URL { get; set; }
        
        public int? LogoIdx { get; set; }
    }
}
