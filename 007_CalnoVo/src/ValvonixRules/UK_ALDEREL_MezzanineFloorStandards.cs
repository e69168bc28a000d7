/*
 * Describes one mezzanine floor standard per row, identified by the pair KEY and Standard rather
 * than by KEY alone. The same KEY may therefore repeat with different Standard values. Profile
 * columns are text of up to 255 characters, and dimensions are nullable floats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Mezzanine Floor Standards
    public class UK_ALDEREL_MezzanineFloorStandards
    {
        /// <summary>
        /// Order 0 puts KEY first in the two-part key; the application assigns its value, not the
        /// database.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(50)]
        public string Standard { get; set; }                                        // PK (part 2)

        /// <summary>
        /// The column name contains two spaces, and the mapping needs it exactly as written.
        /// </summary>
        [Column("Tie  Position")]
        [StringLength(50)]
        public string? Tie__Position { get; set; }

        [Column("Threaded Rod 12 Profile")]
        [StringLength(255)]
        public string? Threaded_Rod_12_Profile { get; set; }

        [Column("Threaded Rod 10 Profile")]
        [StringLength(255)]
        public string? Threaded_Rod_10_Profile { get; set; }

        [Column("Strut/TieProfile")]
        [StringLength(255)]
        public string? Strut_TieProfile { get; set; }

        [Column("Tie Projection")]
        public float? Tie_Projection { get; set; }

        [Column("Hole Diameter")]
        public float? Hole_Diameter { get; set; }

        [Column("Hole Shape")]
        [StringLength(50)]
        public string? Hole_Shape { get; set; }

        [Column("Allow Odd Tie on Top Holes")]
        public bool Allow_Odd_Tie_on_Top_Holes { get; set; }

        [Column("Rod Sizes")]
        [StringLength(50)]
        public string? Rod_Sizes { get; set; }
    }
}
