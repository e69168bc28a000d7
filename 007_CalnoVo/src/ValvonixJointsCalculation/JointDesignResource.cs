/*
 * Entity keyed by a string of up to 255 characters, with a run name, a note and a comment that has
 * no length cap.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class JointDesignResource
    {
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        public string Comment { get; set; }

        [StringLength(255)]
        public string Note { get; set; }
    }
}
