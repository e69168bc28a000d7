/*
 * Describes one row of a roof anti-sag settings table. Its int key is assigned by the caller
 * because DatabaseGenerated(None) turns off store generation, which allows a far wider key range
 * than the short-keyed cleat tables. Property names are the column names, so no Column attributes
 * appear. Several text columns are capped at 50 characters rather than 255. Every numeric column
 * is nullable, so an empty value reads as null instead of 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MiviraRoofAntiSag
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }
        
        [StringLength(255)]
        public string FirstRafter { get; set; }
        
        [StringLength(255)]
        public string SecondRafter { get; set; }
        
        [StringLength(255)]
        public string Purlin { get; set; }
        
        /// <summary>
        /// Type, RoofCondition and the restraint and eaves-tie text columns are limited to 50
        /// characters, so longer values exceed the declared length.
        /// </summary>
        [StringLength(50)]
        public string Type { get; set; }
        
        [StringLength(255)]
        public string RoofSystemType { get; set; }
        
        public float? SettingOut1 { get; set; }
        
        public float? SettingOut2 { get; set; }
        
        public float? SettingOut3 { get; set; }
        
        [StringLength(50)]
        public string RoofCondition { get; set; }
        
        /// <summary>
        /// ValleyCondition is a nullable int rather than a bool, so it stores a number or null.
        /// </summary>
        public int? ValleyCondition { get; set; }
        
        [StringLength(255)]
        public string CladdingType { get; set; }
        
        [StringLength(50)]
        public string RestraintStaggerPosition { get; set; }
        
        [StringLength(50)]
        public string CantileverPurlinRestraintPosition { get; set; }
        
        public float? CantileverPurlinRestraintOffset { get; set; }
        
        [StringLength(50)]
        public string CantileverPurlinRestraintType { get; set; }
        
        [StringLength(50)]
        public string EavesTiePosition { get; set; }
        
        [StringLength(50)]
        public string EavesTieType { get; set; }
        
        /// <summary>
        /// The purlin levels are held as one text value of up to 255 characters, not as numbers, so
        /// any parsing is left to the code that reads it.
        /// </summary>
        [StringLength(255)]
        public string DiagonalBracePurlinLevels { get; set; }
        
        /// <summary>
        /// The X and Y setting-out values come in left and right pairs, and each may be null on its
        /// own.
        /// </summary>
        public float? SettingOutXLeft { get; set; }
        
        public float? SettingOutYLeft { get; set; }
        
        /// <summary>
        /// TopFixingEqualBothSides is also a nullable int and not a bool, so code must treat null
        /// separately from any stored number.
        /// </summary>
        public int? TopFixingEqualBothSides { get; set; }
        
        public float? SettingOutXRight { get; set; }
        
        public float? SettingOutYRight { get; set; }
    }
}
