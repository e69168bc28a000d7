/*
 * Maps one row of the WorkingPlaneLinkMethod table: an application-assigned integer key and a name
 * of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("WorkingPlaneLinkMethod")]
    public class WorkingPlaneLinkMethod
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }
    }
}
