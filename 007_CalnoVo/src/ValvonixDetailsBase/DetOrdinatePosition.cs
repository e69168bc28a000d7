/*
 * Maps one ordinate position: an integer key that the application assigns, a run name of up to 255
 * characters and an owner text of up to 15.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetOrdinatePosition")]
    public class DetOrdinatePosition
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
