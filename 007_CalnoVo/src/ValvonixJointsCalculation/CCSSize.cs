/*
 * Lookup entity in the CCSSize table that pairs a caller-assigned integer key with a run name of
 * up to 50 characters. It also lists the conversion rows that refer to this size.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("CCSSize")]
    public class CCSSize
    {
        public CCSSize()
        {
            // An empty set is created here, so code can add conversions to a fresh object without
            // first testing for null.
            CCS_EC3_Bolt_Conversion = new HashSet<CCS_EC3_Bolt_Conversion>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        // Navigation property
        public virtual ICollection<CCS_EC3_Bolt_Conversion> CCS_EC3_Bolt_Conversion { get; set; }
    }
}
