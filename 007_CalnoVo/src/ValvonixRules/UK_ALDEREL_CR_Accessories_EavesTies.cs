/*
 * Entity Framework row type keyed by a string of up to 50 characters, with two optional
 * 50-character text columns and nullable float and int values.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_EavesTies
    {
        /// <summary>
        /// Marks the string KEY as primary key. The key is required and limited to 50 characters.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string KEY { get; set; }
        [StringLength(50)]
        public string? EavesBracketRB { get; set; }
        public float? EavesBracketRBWt { get; set; }
        public int? NumberOfHoles_EB_Y { get; set; }
        public float? EB_WEB_BEND_DISTANCE { get; set; }
        public float? EB_CLEAT_VERTICAL_GAP { get; set; }
        public float? EB_CLEAT_SETOUT_DISTANCE { get; set; }
        public float? EB_CLEAT_THICKNESS { get; set; }
        public float? EB_TIE_POSITION_X { get; set; }
        public float? EB_TIE_POSITION_Y { get; set; }
        public float? EB_TIE_POSITION_Z { get; set; }
        /// <summary>
        /// Integer, unlike the float distances around it, so only whole-number values fit.
        /// </summary>
        public int? EB_FIXING_CLEAT_HOLE_DISTANCE { get; set; }
        public float? EAVES_TIE_END_DISTANCE { get; set; }
        public float? EBBoltDiameter { get; set; }
        public float? ETBoltDiameter { get; set; }
        /// <summary>
        /// An int, while EBBoltDiameter and ETBoltDiameter just above are float.
        /// </summary>
        public int? ETPurlinBoltDiameter { get; set; }
        [StringLength(50)]
        public string? EavesTieBracketSPCommodity { get; set; }
    }
}
