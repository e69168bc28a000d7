/*
 * Maps one running-dimension text alignment as only an application-assigned integer key and a run
 * name of up to 64 characters, with no owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetailsBase
{
    [Table("DetRunningDimensionTextAlignment")]
    public class DetRunningDimensionTextAlignment
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
