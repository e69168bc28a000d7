/*
 * Maps each new joint ID to an old one; JointIDNew is the primary key, so it appears once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    [Table("RuleNameMapping")]
    public class RuleNameMapping
    {
        /// <summary>
        /// The database assigns this identity value on insert, even though it is not the key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Key { get; set; }
        [StringLength(32)]
        public string JointIDOld { get; set; }
        [Key]
        [StringLength(32)]
        public string JointIDNew { get; set;}
    }
}
