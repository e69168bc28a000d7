/*
 * Maps a row of the INFOSTATUS table to an integer key and a status name of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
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
