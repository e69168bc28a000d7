/*
 * Stores one double trimmer connection rule. It names a main member and two secondary members,
 * then holds a first set of clearance, end distance, countersunk and invert settings and a second
 * set with the suffix 2. It also carries shared plate and bolt arrangement values and two cleat
 * class, size, orientation and back-mark groups.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_TrimmerConnection_Double
    {
        /// <summary>
        /// Key is a caller-assigned short, limited to 32767, with no database generation.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string MainMember { get; set; }

        [StringLength(255)]
        public string SecondaryMember1 { get; set; }

        [StringLength(255)]
        public string SecondaryMember2 { get; set; }

        public int? Clearance { get; set; }

        public int? EndDist { get; set; }

        public int? UseCSKBoltSec { get; set; }

        [StringLength(50)]
        public string SecEndSetout2 { get; set; }

        /// <summary>
        /// UseRCR is a nullable int here, while the base cleat table holds it as a bool, so code
        /// moving values between the two must convert them explicitly.
        /// </summary>
        public int? UseRCR { get; set; }

        public bool BoltInvertMain1 { get; set; }

        public bool BoltInvertSec1 { get; set; }

        /// <summary>
        /// Fields ending in 2 repeat the first set above. Each field is independent, so one set may
        /// be filled while the other is null.
        /// </summary>
        public int? Clearance2 { get; set; }

        public int? EndDist2 { get; set; }

        public int? UseCSKBoltSec2 { get; set; }

        public bool BoltInvertMain2 { get; set; }

        public bool BoltInvertSec2 { get; set; }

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

        public double? EdgeDistanceTop { get; set; }

        public double? EdgeDistanceBottom { get; set; }

        public double? OffsetCleat { get; set; }

        /// <summary>
        /// The second cleat group mirrors TrimmerCleatClass, TrimmerCleatSize, SwapCleatOrient and
        /// BackMarkSecondary with the suffix 2.
        /// </summary>
        [StringLength(50)]
        public string TrimmerCleatClass2 { get; set; }

        [StringLength(50)]
        public string TrimmerCleatSize2 { get; set; }

        public bool SwapCleatOrient2 { get; set; }

        public double? BackMarkSecondary2 { get; set; }
    }
}
