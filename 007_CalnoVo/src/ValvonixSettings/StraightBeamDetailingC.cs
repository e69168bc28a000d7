/*
 * Maps the StraightBeamDetailingCS table; the Table attribute keeps the trailing S that the class
 * name drops, and Key is supplied by the caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("StraightBeamDetailingCS")]
    public class StraightBeamDetailingC
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
