/*
 * Entity mapping a section name to a Melody section name and a Melody section size, each up to 255
 * characters, under a caller-assigned integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class Section_Mapping_Melody_Export
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string Section { get; set; }

        [StringLength(255)]
        public string MelodySectionName { get; set; }

        [StringLength(255)]
        public string MelodySectionSize { get; set; }
    }
}
