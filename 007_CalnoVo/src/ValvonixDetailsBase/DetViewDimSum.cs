/*
 * Maps one view dimension sum with an application-assigned key, a run name and a description of up
 * to 64 characters each, and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetViewDimSum")]
    public class DetViewDimSum
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(64)]
        public string Description { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
