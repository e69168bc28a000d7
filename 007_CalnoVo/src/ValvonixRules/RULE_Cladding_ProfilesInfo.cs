/*
 * Stores cladding profile width data per section under a short key the caller must assign, since
 * database generation is turned off.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Cladding_ProfilesInfo
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(128)]
        public string Section { get; set; }
        
        public double? WorkingWidth { get; set; }
        
        public float? StepWidth { get; set; }
    }
}
