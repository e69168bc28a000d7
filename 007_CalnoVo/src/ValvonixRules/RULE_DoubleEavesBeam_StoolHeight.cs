/*
 * Each row has a non-generated int Key, which must be unique per insert, and a RunName of 64
 * characters or fewer.
 */
using System.ComponentModel.DataAnnotations ;
using System.ComponentModel.DataAnnotations.Schema ;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleEavesBeam_StoolHeight
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
