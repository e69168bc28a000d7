/*
 * Maps a side anti-sag rule row with an integer key that the caller assigns. Support, rail,
 * restraint, system, fixing-face and brace-fixing columns allow 255 characters, while Type and
 * SideRailFlushWeb allow 50. Seven bool flags cannot be null, the setting-out values are nullable
 * floats, and the two brace bolt positions are nullable doubles. Compared with the ZenreNia side
 * row it adds UseTurnedSRS and CounterSunkBolts and has no SideRailCladdingType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Side anti-sag rule row; compared with the ZenreNia side record it has no brace profile, brace
    /// type or top hat fields.
    /// </summary>
    public class UK2_TPT_TalvedexSideAntiSag
    {
        /// <summary>
        /// The database leaves KEY alone, so the caller must set a unique integer before inserting.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 KEY { get; set; }

        [StringLength(255)]

        public string? FirstRailSupport { get; set; }

        [StringLength(255)]

        public string? SecondRailSupport { get; set; }

        [StringLength(255)]

        public string? SideRail { get; set; }
        [StringLength(50)]
        public string? Type { get; set; }

        [StringLength(255)]

        public string? SideRailRestraintType { get; set; }

        [StringLength(255)]

        public string? SideRailSystemType { get; set; }
        /// <summary>
        /// Single-precision and nullable, so null means no setting-out value rather than zero.
        /// </summary>
        public float? SettingOut1 { get; set; }
        public float? SettingOut2 { get; set; }
        public float? SettingOut3 { get; set; }
        [StringLength(50)]
        public string? SideRailFlushWeb { get; set; }

        [StringLength(255)]

        public string? VerticalRailFixingFace { get; set; }
        /// <summary>
        /// Each bool from here on is stored as true or false for every row, and a new instance
        /// starts with all of them false.
        /// </summary>
        public bool SwapFirstType { get; set; }
        public bool UseTurnedSRS { get; set; }
        public bool EavesHangerStrut { get; set; }
        public bool CounterSunkBolts { get; set; }
        public bool EavesBraceCleat { get; set; }
        public bool DiagonalBraceUseDesingRule { get; set; }

        [StringLength(255)]

        public string? DiagonalBraceRailLevels { get; set; }

        /// <summary>
        /// Left and right top fixings each have their own text and bolt X position columns.
        /// </summary>
        [StringLength(255)]

        public string? SideDiagonalBraceTopFixingLeft { get; set; }
        public double? SideDiagonalBraceBoltPositionXLeft { get; set; }
        public bool SideDiagonalBraceTopFixingEqualBothSides { get; set; }
        /// <summary>
        /// The right-hand fixing and bolt position are stored whether or not
        /// SideDiagonalBraceTopFixingEqualBothSides is true, because these columns enforce no link
        /// between the two sides.
        /// </summary>
        [StringLength(255)]

        public string? SideDiagonalBraceTopFixingRight { get; set; }
        public double? SideDiagonalBraceBoltPositionXRight { get; set; }
    }
}
