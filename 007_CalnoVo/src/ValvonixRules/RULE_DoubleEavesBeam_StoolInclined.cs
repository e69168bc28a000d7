/*
 * Stores rows keyed by an int the database does not generate, each with a RunName that may not
 * exceed 64 characters.
 */
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema ;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleEavesBeam_StoolInclined
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
