/*
 * Same shape as JointDesignResource, with a string key, run name, note and uncapped comment, but a
 * distinct entity type with rows of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class JointDesignResources_EC3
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
