/*
 * Entity Framework row type keyed by a string of up to 50 characters, with three optional text
 * columns whose length limits are 255, 255 and 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_Sections
    {
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        [StringLength(255)]
        public string? SectionName { get; set; }
        [StringLength(255)]
        public string? TypeNameText { get; set; }
        [StringLength(50)]
        public string? StandardName { get; set; }
    }
}
