/*
 * Maps the INFOSTATUS table to the INFOSTATU class as a status name per integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBitmaps
{
    [Table("INFOSTATUS")]
    public partial class INFOSTATU
    {
        [Key]
        public int Key { get; set; }
        [StringLength(50)]
        public string? Statusname { get; set; }
    }

}
