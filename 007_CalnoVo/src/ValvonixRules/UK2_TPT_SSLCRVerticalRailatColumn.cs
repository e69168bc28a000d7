/*
 * Holds one row of vertical-rail-at-column settings as plain properties. It is keyed by a single
 * Int32 that the caller must supply, because the database does not generate it. Its measurements
 * are nullable doubles rather than floats.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_SSLCRVerticalRailatColumn
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 KEY { get; set; }

        [StringLength(255)]
        public String SideRail { get; set; }

        /// <summary>
        /// Capped at 50 characters, unlike the 255 allowed for the other text fields.
        /// </summary>
        [StringLength(50)]
        public String Type { get; set; }

        [StringLength(255)]
        public String VerticalRailatColumnFixingFace { get; set; }

        [StringLength(255)]
        public String VerticalRailPCRSection { get; set; }

        /// <summary>
        /// Non-nullable, so a row with no stored choice reads as false rather than null.
        /// </summary>
        public Boolean FactoryAssembledVRCleats { get; set; }

        [StringLength(255)]
        public String VerticalRailatColumnFixingMethod { get; set; }

        public Boolean VerticalRailatColumnChangeHanding { get; set; }

        public double? VerticalRailatColumnOffset { get; set; }

        public double? VerticalRailatColumnPlateThickness { get; set; }

        public double? VerticalRailatColumnPlateWidth { get; set; }

        public double? VerticalRailatColumnPlateEndDistance { get; set; }

        public double? FinPlateWeldSize { get; set; }

        public double? VerticalRailatColumnGap { get; set; }

        public double? VerticalRailatColumnEndDistance { get; set; }
    }
}
