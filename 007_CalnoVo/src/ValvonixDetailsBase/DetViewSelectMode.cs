/*
 * Maps one view select mode: an integer key that the application sets, a run name of up to 255
 * characters and an owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetViewSelectMode")]
    public class DetViewSelectMode
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
