/*
 * Entity for a rule row keyed by a required text Key of at most 64 characters, with an optional
 * RunName and a 15-character OwnerText.
 */
using System.ComponentModel.DataAnnotations;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Stiffener_One_Two
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
