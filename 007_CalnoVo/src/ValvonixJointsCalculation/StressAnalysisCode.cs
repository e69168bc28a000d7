/*
 * Maps one row of the StressAnalysisCode table: an integer key the caller must assign, with run
 * name, description and name strings each capped at 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("StressAnalysisCode")]
    public class StressAnalysisCode
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not generate Key, so code must set
        /// a unique value before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(50)]
        public string Description { get; set; }

        [StringLength(50)]
        public string Name { get; set; }
    }
}
