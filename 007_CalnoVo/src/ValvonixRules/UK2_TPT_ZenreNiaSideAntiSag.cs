/*
 * Maps a side anti-sag rule row with an integer key that the caller assigns. Support, rail,
 * restraint, system, cladding, fixing-face and brace columns allow 255 characters, while Type and
 * SideRailFlushWeb allow 50. Six bool flags cannot be null, setting-out values are nullable
 * floats, and the two top hat projections and two brace bolt positions are nullable doubles.
 * Compared with the Talvedex side row it adds SideRailCladdingType and lacks UseTurnedSRS and
 * CounterSunkBolts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_ZenreNiaSideAntiSag
    {
        /// <summary>
        /// KEY is assigned by the caller rather than the database, so duplicates clash on insert.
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
        /// Single-precision nullable values; null records that no setting-out value was given.
        /// </summary>
        public float? SettingOut1 { get; set; }
        public float? SettingOut2 { get; set; }
        public float? SettingOut3 { get; set; }

        [StringLength(255)]

        public string? SideRailCladdingType { get; set; }
        [StringLength(50)]
        public string? SideRailFlushWeb { get; set; }

        [StringLength(255)]

        public string? VerticalRailFixingFace { get; set; }
        public bool SwapFirstType { get; set; }
        /// <summary>
        /// UseTopHat and the two projection columns are independent, so a row may hold projections
        /// while the flag is false, because nothing here links them.
        /// </summary>
        public bool UseTopHat { get; set; }
        public double? TopHatLowerProjection { get; set; }
        public double? TopHatUpperProjection { get; set; }
        public bool EavesHangerStrut { get; set; }
        public bool EavesBraceCleat { get; set; }
        /// <summary>
        /// Like the other bools in this row, it is always stored and reads false unless set.
        /// </summary>
        public bool DiagonalBraceUseDesingRule { get; set; }

        [StringLength(255)]

        public string? DiagonalBraceRailLevels { get; set; }

        [StringLength(255)]

        public string? DiagonalBraceProfile { get; set; }

        [StringLength(255)]

        public string? DiagonalBraceType { get; set; }

        /// <summary>
        /// Left and right top fixings each keep their own text and bolt X position columns.
        /// </summary>
        [StringLength(255)]

        public string? SideDiagonalBraceTopFixingLeft { get; set; }
        public double? SideDiagonalBraceBoltPositionXLeft { get; set; }
        public bool SideDiagonalBraceTopFixingEqualBothSides { get; set; }

        /// <summary>
        /// The right-hand pair is kept even when SideDiagonalBraceTopFixingEqualBothSides is true,
        /// because these columns enforce no link between the sides.
        /// </summary>
        [StringLength(255)]

        public string? SideDiagonalBraceTopFixingRight { get; set; }
        public double? SideDiagonalBraceBoltPositionXRight { get; set; }
    }
}
