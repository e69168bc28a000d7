/*
 * Entity Framework row type keyed by a string of up to 50 characters, with optional text columns
 * and many nullable float and int values. Two table column names contain a slash, so their
 * properties use underscores and map back through [Column].
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_CR_Accessories_Struts
    {
        [Key]
        [StringLength(50)]
        public string Key { get; set; }
        [StringLength(255)]
        public string? StrutSectionName { get; set; }
        /// <summary>
        /// A slash cannot appear in an identifier, so the property replaces it with an underscore
        /// and [Column] holds the real name. Strut_CleatLength_SagBarDBOffset below is handled the
        /// same way.
        /// </summary>
        [Column("StrutFixingCleatSectionName/HeavyDutySagBar")]
        [StringLength(255)]
        public string? StrutFixingCleatSectionName_HeavyDutySagBar { get; set; }
        public float? StrutCSRotation { get; set; }
        public float? StrutEndGap { get; set; }
        public float? StrutOffset { get; set; }
        [StringLength(50)]
        public string? Strut_HolesTypeOnRail { get; set; }
        /// <summary>
        /// These are integers, while the surrounding values are floats.
        /// </summary>
        public int? Strut_HolesOnRail_X { get; set; }
        public int? Strut_HolesOnRail_Y { get; set; }
        public float? Strut_HolePitch_Along { get; set; }
        [Column("Strut_CleatLength/SagBarDBOffset")]
        public float? Strut_CleatLength_SagBarDBOffset { get; set; }
        public float? Strut_CleatRotation { get; set; }
        public int? Strut_CleatRefAxis { get; set; }
        public float? Strut_CleatCSRotation { get; set; }
        public float? Strut_PointRefFactor { get; set; }
        public float? Strut_CleatOffset { get; set; }
        public float? Strut_BoltsCSRotation { get; set; }
        public int? Strut_NumberOfBolts_X { get; set; }
        public int? Strut_NumberOfBolts_Y { get; set; }
        public float? Strut_StaggerPositionFactor { get; set; }
        public float? StrutBoltsDiameter { get; set; }
        /// <summary>
        /// Limited to 50 characters, whereas StrutSectionName allows 255, so values valid there can
        /// exceed the limit here.
        /// </summary>
        [StringLength(50)]
        public string? StrutSectionName_HD { get; set; }
        [StringLength(50)]
        public string? DroppedEBtopEndCleat { get; set; }
    }
}
