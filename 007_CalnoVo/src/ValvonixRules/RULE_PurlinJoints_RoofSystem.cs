/*
 * Maps one roof-system rule row: a text key of up to 255 characters, a run name and owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PurlinJoints_RoofSystem
    {
        
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

    }
}
