/*
 * Maps one row of a mezzanine floor standards table to properties. Bracketed Column names keep the
 * spaced database names, and the properties use underscores in their place. The class holds data
 * only, with no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Mezzanine Floor Standards_New
    public class UK_ALDEREL_MezzFloorStandards_New
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the application assigns KEY, so a new row needs its
        /// value set before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(50)]
        public string Standard { get; set; }

        /// <summary>
        /// The column name has two spaces, which is why the property has a double underscore; the
        /// name must match the table exactly.
        /// </summary>
        [Column("Tie  Position")]
        [StringLength(50)]
        public string? Tie__Position { get; set; }

        [Column("Type Name Text")]
        [StringLength(255)]
        public string? Type_Name_Text { get; set; }

        [Column("Standard Section")]
        [StringLength(255)]
        public string? Standard_Section { get; set; }

        [Column("Manufacturer Std")]
        [StringLength(255)]
        public string? Manufacturer_Std { get; set; }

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
        public string Rod_Sizes { get; set; }

    }
}
