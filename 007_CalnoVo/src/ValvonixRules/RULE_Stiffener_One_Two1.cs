/*
 * Same shape as RULE_Stiffener_One_Two: a required text key of up to 64 characters, plus an
 * optional RunName and a 15-character OwnerText.
 */
using System.ComponentModel.DataAnnotations;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Stiffener_One_Two1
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
