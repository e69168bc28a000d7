/*
 * Entity Framework row type keyed by a string of up to 50 characters, with one 255-character and
 * two 50-character optional text columns.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_ET_Sections
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        [StringLength(255)]
        public string? EavesTieSectionName { get; set; }
        [StringLength(50)]
        public string? EavesTieSectionNameRB { get; set; }
        [StringLength(50)]
        public string? EavesBracketFB { get; set; }
    }
}
