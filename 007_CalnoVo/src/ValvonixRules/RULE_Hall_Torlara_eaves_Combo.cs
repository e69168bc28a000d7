/*
 * Maps one row holding only a string key and a RunBezeichnung, each capped at 64 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Hall_Torlara_eaves_Combo
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(64)]
        public string RunBezeichnung { get; set; }
    }



}
