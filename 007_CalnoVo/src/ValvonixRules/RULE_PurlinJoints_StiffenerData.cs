/*
 * Describes one stiffener row keyed by KEY, holding its name, type text, optional single-precision
 * dimensions, an inner chamfer type and distance, and a flag for angle cleats.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PurlinJoints_StiffenerData
    {
        [Key]
        [StringLength(50)]
        public string? KEY { get; set; }
        [StringLength(50)]
        public string Stiffener { get; set; }
        [StringLength(50)]
        public string TypeNameText { get; set; }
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
        [Column("Inner Chamfer Type")]
        [StringLength(50)]
        public string? Inner_Chamfer_Type { get; set; }
        [Column("Inner Chanfer Dist")]
        public float? Inner_Chanfer_Dist { get; set; }
        [Column("Stiffener width")]
        public float? Stiffener_width { get; set; }
        /// <summary>
        /// The long stored name, brackets included, becomes one property name with a double
        /// underscore and a trailing underscore.
        /// </summary>
        [Column("Cleat Depth (To Transulate the stiffener along cleat width)")]
        public float? Cleat_Depth__To_Transulate_the_stiffener_along_cleat_width_ { get; set; }
        /// <summary>
        /// Has no Column attribute, unlike its neighbours, and as a plain bool it reads false until
        /// set.
        /// </summary>
        public bool IsItAngleCleat { get; set; }
    }
}
