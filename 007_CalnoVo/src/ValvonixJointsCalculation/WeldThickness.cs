/*
 * Maps one row of the WeldThickness table, with an integer key that code must assign, a run name
 * and note capped at 255 characters, and a comment with no length attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixJointsCalculation
{
    [Table("WeldThickness")]
    public class WeldThickness
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string RunName { get; set; }

        /// <summary>
        /// Comment has no StringLength attribute, so these annotations set no upper bound on its
        /// length, unlike RunName and Note.
        /// </summary>
        public string Comment { get; set; }

        [StringLength(255)]
        public string Note { get; set; }
    }
}
