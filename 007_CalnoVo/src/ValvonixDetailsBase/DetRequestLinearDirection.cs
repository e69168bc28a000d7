/*
 * Maps one requested linear direction with an application-assigned key, a run name and a
 * description of up to 64 characters each, and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetRequestLinearDirection")]
    public class DetRequestLinearDirection
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(64)]
        public string Description { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
