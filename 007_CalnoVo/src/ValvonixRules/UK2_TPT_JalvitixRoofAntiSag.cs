/*
 * Describes a single mapped table row with rafter and purlin identifiers, length-capped text
 * descriptors for system, condition, cladding, restraint and eaves tie settings, and optional
 * numeric setting-out and flag values. There is no behaviour here: callers read and write the
 * properties, and the data annotations drive validation and column mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One row of Jalvitix roof anti-sag rules with a caller-supplied KEY.
    /// </summary>
    public class UK2_TPT_JalvitixRoofAntiSag
    {
        /// <summary>
        /// Because DatabaseGeneratedOption.None means the store assigns nothing, every new row must
        /// be given a KEY that no other row already uses before it is saved. Leaving KEY at the int
        /// default of 0 would make a second such row clash.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string FirstRafter { get; set; }

        [StringLength(255)]
        public string SecondRafter { get; set; }

        [StringLength(255)]
        public string Purlin { get; set; }

        [StringLength(50)]
        public string Type { get; set; }

        [StringLength(255)]
        public string RoofSystemType { get; set; }

        /// <summary>
        /// The three setting-out values are nullable single-precision floats, so a missing column
        /// value reads back as null rather than 0.
        /// </summary>
        public float? SettingOut1 { get; set; }

        public float? SettingOut2 { get; set; }

        public float? SettingOut3 { get; set; }

        [StringLength(50)]
        public string RoofCondition { get; set; }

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

        [StringLength(255)]
        public string DiagonalBracePurlinLevels { get; set; }

        public float? SettingOutXLeft { get; set; }

        public float? SettingOutYLeft { get; set; }

        public int? TopFixingEqualBothSides { get; set; }

        public float? SettingOutXRight { get; set; }

        public float? SettingOutYRight { get; set; }
    }
}
