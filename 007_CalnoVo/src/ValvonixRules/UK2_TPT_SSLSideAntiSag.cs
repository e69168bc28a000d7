/*
 * Maps one SSL side anti-sag rule row. It holds support and side rail identifiers, strut, system,
 * cladding and vertical rail descriptors, three optional setting-out floats and a set of option
 * switches.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_SSLSideAntiSag
    {
        /// <summary>
        /// Key values come from the caller, not the database, so each new row needs an unused KEY.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string FirstRailSupport { get; set; }

        [StringLength(255)]
        public string SecondRailSupport { get; set; }

        [StringLength(255)]
        public string SideRail { get; set; }

        [StringLength(50)]
        public string Type { get; set; }

        [StringLength(255)]
        public string SideRailStrutType { get; set; }

        [StringLength(255)]
        public string SideRailSystemType { get; set; }

        public float? SettingOut1 { get; set; }

        public float? SettingOut2 { get; set; }

        public float? SettingOut3 { get; set; }

        /// <summary>
        /// The cladding fixing, weight and flush-web settings are capped at 50 characters, a
        /// tighter limit than the 255 used for member names.
        /// </summary>
        [StringLength(50)]
        public string SideRailCladdingFixingType { get; set; }

        [StringLength(50)]
        public string SideRailCladdingWt { get; set; }

        [StringLength(50)]
        public string SideRailFlushWeb { get; set; }

        [StringLength(255)]
        public string VerticalRailFixingFace { get; set; }

        [StringLength(255)]
        public string VerticalRailPCRSection { get; set; }

        /// <summary>
        /// These six bools are non-nullable, unlike the floats above, so each row carries a
        /// definite true or false, and an unset property stores false.
        /// </summary>
        public bool SwapFirstType { get; set; }

        public bool FactoryAssembledVRCleats { get; set; }

        public bool SideRailSupportHanger { get; set; }

        public bool CounterSunkBolts { get; set; }

        public bool EavesBraceCleat { get; set; }

        public bool DiagonalBraceUseDesingRule { get; set; }

        [StringLength(255)]
        public string DiagonalBraceRailLevels { get; set; }
    }
}
