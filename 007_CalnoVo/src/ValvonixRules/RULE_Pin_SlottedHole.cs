/*
 * Maps a row with a caller-assigned int key, a RunName of up to 64 characters and an OwnerText of
 * up to 15 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Pin_SlottedHole
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
