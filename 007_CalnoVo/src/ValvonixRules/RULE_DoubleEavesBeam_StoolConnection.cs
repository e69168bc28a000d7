/*
 * Holds a caller-assigned int Key that the database never generates, and a RunName that validation
 * limits to 64 characters.
 */
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema ;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleEavesBeam_StoolConnection
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
