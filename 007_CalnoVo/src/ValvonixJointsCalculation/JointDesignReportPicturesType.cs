/*
 * Lookup entry in the JointDesignReportPicturesType table that pairs a string key with a run name,
 * both at most 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("JointDesignReportPicturesType")]
    public class JointDesignReportPicturesType
    {
        [Key]
        [StringLength(100)]
        public string Key { get; set; }

        [StringLength(100)]
        public string RunName { get; set; }
    }
}
