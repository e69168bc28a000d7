/*
 * Row type pairing an int Key, which callers must supply because the database generates none, with
 * a RunName of at most 64 characters.
 */
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema ;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleEavesBeam_SlottedHoles
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
