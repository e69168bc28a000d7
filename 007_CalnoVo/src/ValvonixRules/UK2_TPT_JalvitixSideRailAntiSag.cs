/*
 * Holds one side rail anti-sag rule row. It carries the two column identifiers and the rail, strut
 * system and cladding descriptors, then optional positions for left and right top fixings and a
 * group of plate, weld and bracket values with the DBTF suffix. Only data annotations shape it;
 * there is no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// One row of Jalvitix side rail anti-sag rules with a caller-supplied KEY.
    /// </summary>
    public class UK2_TPT_JalvitixSideRailAntiSag
    {
        /// <summary>
        /// KEY is not generated by the database, so the caller picks an unused value for each
        /// inserted row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string FirstCol { get; set; }

        [StringLength(255)]
        public string SecondCol { get; set; }

        [StringLength(255)]
        public string Rail { get; set; }

        [StringLength(50)]
        public string Type { get; set; }

        [StringLength(255)]
        public string StrutSystemType { get; set; }

        public float? SettingOut1 { get; set; }

        public float? SettingOut2 { get; set; }

        public float? SettingOut3 { get; set; }

        [StringLength(255)]
        public string CladdingType { get; set; }

        [StringLength(255)]
        public string DiagonalBraceRailLevels { get; set; }

        /// <summary>
        /// Each top fixing pairs a text descriptor with optional X and Y setting-out floats, and
        /// the right side mirrors the left field for field.
        /// </summary>
        [StringLength(255)]
        public string TopFixingLeft { get; set; }

        public float? SettingOutXLeft { get; set; }

        public float? SettingOutYLeft { get; set; }

        /// <summary>
        /// Nullable int, not bool, as in the Jalvitix roof table.
        /// </summary>
        public int? TopFixingEqualBothSides { get; set; }

        [StringLength(255)]
        public string TopFixingRight { get; set; }

        public float? SettingOutXRight { get; set; }

        public float? SettingOutYRight { get; set; }

        public float? DDBFixingOffset { get; set; }

        public float? PlateProjectionDBTF { get; set; }

        public float? PlateWidthDBTF { get; set; }

        public float? PlateThicknessDBTF { get; set; }

        public float? UpperWeldSizeDBTFP { get; set; }

        [StringLength(255)]
        public string BracketPositionDBTF { get; set; }

        public float? BracketPositionDistanceDBTF { get; set; }
    }
}
