/*
 * Maps the INFOSTATUS table onto this class, whose name lacks the final S, and stores one status
 * name per integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("INFOSTATUS")]
    public class INFOSTATU
    {
        [Key]
        public int Key { get; set; }

        [StringLength(50)]
        public string Statusname { get; set; }
    }
}
