/*
 * Maps one single trimmer connection rule with one main and one secondary member. It holds
 * clearance and end distance, countersunk and invert choices for each member, horizontal plate and
 * bolt arrangement values, and one cleat group with back marks and edge distances.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_TrimmerConnection_Single
    {
        /// <summary>
        /// The short Key is set by the caller and not generated, so it must be unique and no larger
        /// than 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string MainMember { get; set; }

        [StringLength(255)]
        public string SecondaryMember { get; set; }

        [StringLength(50)]
        public string SecEndSetout { get; set; }

        public int? Clearance { get; set; }

        public int? EndDist { get; set; }

        /// <summary>
        /// Countersunk use is a nullable int for both the main and secondary members, while the
        /// invert flags below are non-nullable bools that default to false.
        /// </summary>
        public int? UseCSKBoltMain { get; set; }

        public int? UseCSKBoltSec { get; set; }

        public int? UseRCR { get; set; }

        public bool BoltInvertMain { get; set; }

        public bool BoltInvertSec { get; set; }

        public bool SwapCleatSide { get; set; }

        public double? HPlateThickness { get; set; }

        public double? HPlateWidth { get; set; }

        public double? HPlateEndDistance { get; set; }

        public double? HPlateHoleDia { get; set; }

        [StringLength(50)]
        public string AutoFormDirection { get; set; }

        [StringLength(50)]
        public string BoltArrangement { get; set; }

        [StringLength(50)]
        public string TypePBoltDiameter { get; set; }

        [StringLength(50)]
        public string TypePBoltCentres { get; set; }

        public int? TypeWNumberOfBolts { get; set; }

        public bool StandardCleat { get; set; }

        [StringLength(50)]
        public string TrimmerCleatClass { get; set; }

        [StringLength(50)]
        public string TrimmerCleatSize { get; set; }

        public bool SwapCleatOrient { get; set; }

        public double? BackMarkMain { get; set; }

        public double? BackMarkSecondary { get; set; }

        public double? FixingBoltCentres { get; set; }

        /// <summary>
        /// The top and bottom edge distances are separate optional doubles rather than one shared
        /// value.
        /// </summary>
        public double? EdgeDistanceTop { get; set; }

        public double? EdgeDistanceBottom { get; set; }

        public double? OffsetCleat { get; set; }
    }
}
