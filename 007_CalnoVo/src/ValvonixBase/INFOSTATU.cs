/*
 * Entity mapped to the INFOSTATUS table, although the class name lacks the final S. It pairs a
 * store-generated int key with a status name of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("INFOSTATUS")]
    public partial class INFOSTATU
    {
        [Key]
        public int Key { get; set; }
        [StringLength(50)]
        public string Statusname { get; set; }
    }
}
