/*
 * Maps one view compass location: an integer key that the application sets, a run name of up to 64
 * characters and an owner text of up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetViewCompassLocation")]
    public class DetViewCompassLocation
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
