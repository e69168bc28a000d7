/*
 * Maps a small rules row: a short key that the application assigns, a run name of up to 64
 * characters, and owner text of up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_H_PurlinPlateOri
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public short Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
