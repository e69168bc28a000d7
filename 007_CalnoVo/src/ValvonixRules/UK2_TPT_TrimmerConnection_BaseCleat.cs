/*
 * Describes one trimmer base cleat rule. It holds the main member name and the secondary end
 * setout alongside clearances and distances, horizontal plate dimensions, bolt arrangement values,
 * the fixing bolt specification, and cleat class, size and swap options.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_TrimmerConnection_BaseCleat
    {
        /// <summary>
        /// Key is a short, so caller-supplied values must lie between -32768 and 32767; the
        /// database does not generate them.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string MainMember { get; set; }

        [StringLength(50)]
        public string SecEndSetout { get; set; }

        /// <summary>
        /// Clearance and EndDist_Base are whole-number ints, while the plate and fixing dimensions
        /// below are doubles, so fractional values fit only in the latter.
        /// </summary>
        public int? Clearance { get; set; }

        public int? EndDist_Base { get; set; }

        public int? UseCSKBoltSec { get; set; }

        /// <summary>
        /// UseRCR and BoltInvert are plain bools here, whereas UseCSKBoltSec above is a nullable
        /// int that can hold null or any integer.
        /// </summary>
        public bool UseRCR { get; set; }

        public bool BoltInvert { get; set; }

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

        [StringLength(50)]
        public string FixingBoltType { get; set; }

        [StringLength(50)]
        public string FixingBoltGrade { get; set; }

        public int? FixingBoltLength { get; set; }

        public double? FixingBoltDiameter { get; set; }

        [StringLength(50)]
        public string BoltFixingAssembly { get; set; }

        public double? FixingBoltCentres { get; set; }

        public double? EdgeDistance { get; set; }

        public double? BackMark { get; set; }

        public bool StandardCleat { get; set; }

        [StringLength(50)]
        public string TrimmerBaseCleatClass { get; set; }

        [StringLength(50)]
        public string TrimmerBaseCleatSize { get; set; }

        public bool SwapCleatSide { get; set; }

        public bool SwapCleatOrient { get; set; }
    }
}
