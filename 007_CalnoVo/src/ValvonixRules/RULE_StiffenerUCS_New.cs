/*
 * Maps a stiffener rule row onto an entity in which every property except the key is nullable,
 * text is limited by StringLength, and numbers are held as double or Int32. Its property names and
 * types match RULE_Stiffener_New one for one, so values copy across directly. RULE_Stiffener_UCS,
 * by contrast, holds Type1 and NumberStiffener as text and its measures as float.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public class RULE_StiffenerUCS_New
    {
        /// <summary>
        /// Key is a short, so values range from -32768 to 32767. The database does not generate it,
        /// so each inserted row needs a unique value assigned by the caller.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string? Comment { get; set; }
        [StringLength(255)]
        public string? Section { get; set; }
        public double? ThicknessStiffeners { get; set; }
        public Int32? Type { get; set; }
        public double? StiffHeight { get; set; }
        public double? Gap { get; set; }
        public Int32? Type1 { get; set; }
        public double? StiffenerWidth { get; set; }
        public Int32? NumberStiffener { get; set; }
        public Int32? Chamfer { get; set; }
        public Int32? Chamfersizetype { get; set; }
        public double? Chamfersize { get; set; }
        public double? Weld { get; set; }
        public Int32? Portion { get; set; }
        public Int32? Position { get; set; }
        public Int32? MovePoint1 { get; set; }
        public Int32? MovePoint2 { get; set; }
        public Int32? MovePoint3 { get; set; }
        public Int32? MovePoint4 { get; set; }
        public double? Displacement { get; set; }
        public Int32? Chamfer1 { get; set; }
        public double? ChSide2 { get; set; }
        public double? ChSide1 { get; set; }
        public Int32? NoPatterns { get; set; }
        public double? DistBtwPatterns { get; set; }
        public Int32? PatternDirection { get; set; }
        public double? WebOffset { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public Int32? WeldTypeWeb { get; set; }
        public Int32? WeldTypeFlange { get; set; }
    }
}
