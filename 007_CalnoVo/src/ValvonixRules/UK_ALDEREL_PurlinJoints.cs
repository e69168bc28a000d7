/*
 * Maps a table that pairs a text KEY of up to 50 characters with a Section name of up to 128.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Purlin Joints
    public class UK_ALDEREL_PurlinJoints
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }

        [StringLength(128)]
        public string Section { get; set; }
    }
}
