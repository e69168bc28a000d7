/*
 * Entity in the DegreeOfFreedom table holding a run name and a short owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("DegreeOfFreedom")]
    public class DegreeOfFreedom
    {
        /// <summary>
        /// No DatabaseGenerated setting is given, so Entity Framework's default key convention for
        /// integers applies here.
        /// </summary>
        [Key]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
