/*
 * Maps a small table pairing an optional Section and Standard with a nullable float VerOffsetAdd.
 * It is keyed by an integer the application assigns rather than the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Mezzanine Floor_BB
    public class UK_ALDEREL_MezzanineFloor_BB
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }

        public float? VerOffsetAdd { get; set; }
    }
}
