/*
 * Maps the NCDBProcess table: one row per process, with an integer key the application supplies
 * and a run name of at most 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("NCDBProcess")]
    public class NCDBProcess
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }
    }
}
