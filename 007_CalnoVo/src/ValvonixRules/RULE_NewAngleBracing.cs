/*
 * Holds one bracing rule record as a property bag keyed by a caller-assigned short, with nullable
 * string, float, double and short columns and no behaviour of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_NewAngleBracing
    {
        /// <summary>
        /// Key is a short, so its values are limited to -32768 through 32767, and with
        /// DatabaseGeneratedOption.None each new record must be given a unique one.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(32)]
        public string? Diagonal { get; set; }

        /// <summary>
        /// Column maps this property to a stored name that contains a space and parentheses, which
        /// is not a legal C# identifier; code uses the property name, and only this attribute ties
        /// the two together.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }

        [StringLength(128)]
        public string? AngleSection { get; set; }

        public int? NmOfBoltsColumn { get; set; }

        public int? NmOfBoltsPlane { get; set; }

        public float? DistGussetPlate { get; set; }

        public float? DistColumn { get; set; }

        /// <summary>
        /// EndDistance is the only double here, while the other measurements are floats carrying
        /// about seven significant digits.
        /// </summary>
        public double? EndDistance { get; set; }

        public float? IntermedDistance { get; set; }

        public float? PlateThickness { get; set; }

        public float? ProjectTop { get; set; }

        public float? ProjectBottom { get; set; }

        public float? BoltToPlateup { get; set; }

        public float? BoltToPlatedown { get; set; }

        public short? UseLowerLengthP { get; set; }

        public float? LowerPlateLength { get; set; }

        public float? DistanceColumn { get; set; }

        public short? NmOfBolts { get; set; }

        public float? SectionToBolts { get; set; }

        public float? IntermedDistance1 { get; set; }

        public float? BoltsToGussetPlate { get; set; }

        public float? Displacement { get; set; }

        public float? BoltDiameter1 { get; set; }

        public float? BoltDiameter2 { get; set; }

        public float? BoltDiameter3 { get; set; }

        [StringLength(32)]
        public string? DIN { get; set; }

        [StringLength(32)]
        public string? Material { get; set; }

        [StringLength(32)]
        public string? Set { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
