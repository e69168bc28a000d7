/*
 * Maps one row of purlin cleat stiffener data, keyed by a text KEY. There are five plain bools:
 * four IsCleatStiffened-style flags and IsItAngleCleat. These cannot be null, so every row must
 * give them a value. The sizes and clearances are nullable floats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Purlin Cleat Stiffener Data
    public class UK_ALDEREL_PurlinCleatStiffenerData
    {
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }

        [StringLength(50)]
        public string Stiffener { get; set; }

        [StringLength(50)]
        public string TypeNameText { get; set; }

        public bool IsCleatStiffenedAlways { get; set; }

        public bool IsCleatStiffenedForTiledroof { get; set; }

        public bool IsCleatStiffenedForSloppedroof { get; set; }

        public bool IsLongCleatStiffened { get; set; }

        [Column("Over this cleat length")]
        public float? Over_this_cleat_length { get; set; }

        [Column("Max Height/Length")]
        public float? Max_Height_Length { get; set; }

        [Column("Straight Height/Length")]
        public float? Straight_Height_Length { get; set; }

        [Column("Top Clearance")]
        public float? Top_Clearance { get; set; }

        [Column("Top Width")]
        public float? Top_Width { get; set; }

        [Column("Bottom Width")]
        public float? Bottom_Width { get; set; }

        /// <summary>
        /// This column is spelled Chamfer and the next one Chanfer; each property name must match
        /// its own column exactly.
        /// </summary>
        [Column("Inner Chamfer Type")]
        [StringLength(50)]
        public string? Inner_Chamfer_Type { get; set; }

        [Column("Inner Chanfer Dist")]
        public float? Inner_Chanfer_Dist { get; set; }

        [Column("Stiffener width")]
        public float? Stiffener_width { get; set; }

        /// <summary>
        /// The column name keeps its parentheses and its spelling. The property replaces each space
        /// and bracket with an underscore.
        /// </summary>
        [Column("Cleat Depth (To Transulate the stiffener along cleat width)")]
        public float? Cleat_Depth__To_Transulate_the_stiffener_along_cleat_width_ { get; set; }

        public bool IsItAngleCleat { get; set; }
    }
}
