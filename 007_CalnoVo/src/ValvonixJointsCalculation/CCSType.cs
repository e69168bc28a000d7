/*
 * Lookup entity in the CCSType table that pairs a caller-assigned integer key with a run name of
 * at most 50 characters. It also collects the conversion rows that point to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("CCSType")]
    public class CCSType
    {
        public CCSType()
        {
            // Starts the set empty so a new instance can accept conversions without a null check.
            CCS_EC3_Bolt_Conversion = new HashSet<CCS_EC3_Bolt_Conversion>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        public virtual ICollection<CCS_EC3_Bolt_Conversion> CCS_EC3_Bolt_Conversion { get; set; }
    }
}
