/*
 * Describes a record shaped like the height rule: a text key of up to 64 characters, a run name
 * and an owner text of up to 15 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Grid2Plate_width
    {
        [Key, StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
