/*
 * Maps one row of cold-rolled profile dimensions keyed by a string of up to 50 characters: the
 * height, both flange widths, the gauge lines on the web and flanges, and the standard hole
 * diameters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_ColdRolled_Profiles_Data
    /// </summary>
    public class UK_ALDEREL_ColdRolled_Profiles_Data
    {
        [Key]
        [StringLength(50)]
        public string? KEY { get; set; }

        public float? Height { get; set; }

        public float? TopFlangeWidth { get; set; }

        public float? BotFlangeWidth { get; set; }

        /// <summary>
        /// There are four web gauge-line slots, two for the top flange and three for the bottom
        /// flange; a row can leave unused ones null.
        /// </summary>
        public float? GaugeLineWeb1 { get; set; }

        public float? GaugeLineWeb2 { get; set; }

        public float? GaugeLineWeb3 { get; set; }

        public float? GaugeLineWeb4 { get; set; }

        /// <summary>
        /// The flange properties are spelt Guage, and code must use these names as they stand.
        /// </summary>
        public float? GuageLineTopFlange1 { get; set; }

        public float? GuageLineTopFlange2 { get; set; }

        public float? GuageLineBotFlange1 { get; set; }

        public float? GuageLineBotFlange2 { get; set; }

        public float? GuageLineBotFlange3 { get; set; }

        /// <summary>
        /// The web and flange hole diameters are stored apart, so they can differ.
        /// </summary>
        public float? StdWebHoleDia { get; set; }

        public float? StdFlangeHoleDia { get; set; }

    }
}
