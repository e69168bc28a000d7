/*
 * Maps the INFOSTATUS table, whose name differs from the class name, to a key and a status name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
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
