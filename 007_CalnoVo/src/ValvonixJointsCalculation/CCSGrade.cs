/*
 * Lookup entity in the CCSGrade table that gives each caller-assigned integer key a run name of up
 * to 50 characters. It also holds the conversion rows that point to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("CCSGrade")]
    public class CCSGrade
    {
        public CCSGrade()
        {
            // Starts the set empty so a new instance can take conversion rows without a null
            // check.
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
