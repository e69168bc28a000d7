/*
 * Maps a stiffener rule row onto an entity that pairs section text with load values and stiffener
 * dimensions, all stored as single-precision float rather than double. Type1 and NumberStiffener
 * are text capped at 50 and 15 characters, so code that needs them as numbers has to parse them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public class RULE_Stiffener_Standard
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string? Comment { get; set; }
        [StringLength(128)]
        public string? Section { get; set; }
        /// <summary>
        /// The column names M (kNm), N (kN) and Q (kN) contain spaces and brackets, so Column maps
        /// them onto these underscore-named properties. The units appear only in the column names.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }
        [Column("N (kN)")]
        public float? N__kN_ { get; set; }
        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }
        public float? ThicknessStiffeners { get; set; }
        public Int32? Type { get; set; }
        public float? StiffHeight { get; set; }
        public float? Gap { get; set; }
        [StringLength(50)]
        public string? Type1 { get; set; }
        public float? StiffenerWidth { get; set; }
        [StringLength(15)]
        public string? NumberStiffener { get; set; }
        public Int32? Chamfer { get; set; }
        public float? Chamfersize { get; set; }
        public float? Weld { get; set; }
        public Int32? Portion { get; set; }
        public Int32? Position { get; set; }
        public Int32? MovePoint1 { get; set; }
        public Int32? MovePoint2 { get; set; }
        public Int32? MovePoint3 { get; set; }
        public Int32? MovePoint4 { get; set; }
        public float? Displacement { get; set; }
        public Int32? Chamfer1 { get; set; }
        public float? ChSide2 { get; set; }
        public float? ChSide1 { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
