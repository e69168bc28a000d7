/*
 * Maps one row of angle bracing rules to properties with no behavior: a key the caller assigns,
 * text columns capped by StringLength, and nullable numbers, so a value missing in the store stays
 * null instead of turning into zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_AngleBracing
    {
        /// <summary>
        /// Key marks the identity, and DatabaseGeneratedOption.None means the store makes no value,
        /// so each inserted row needs a unique short between -32768 and 32767.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string Comment { get; set; }

        [StringLength(128)]
        public string Section { get; set; }

        [StringLength(32)]
        public string Diagonal { get; set; }

        [StringLength(128)]
        public string AngleSection { get; set; }

        public int? Blechdicke { get; set; }

        [StringLength(32)]
        public string DIN { get; set; }

        [StringLength(32)]
        public string Material { get; set; }

        [StringLength(32)]
        public string Set { get; set; }

        /// <summary>
        /// The distance and diameter values carry no unit or bound here, and readers must check for
        /// null before arithmetic.
        /// </summary>
        public double? BoltEndDistance { get; set; }

        public double? BoltBeginDistance { get; set; }

        public double? InnerBoltDistance { get; set; }

        public double? BoltDiameter1 { get; set; }

        public double? DistanceA { get; set; }

        public double? EndDistance { get; set; }

        public double? DiagonalColumn { get; set; }

        public double? InnerBoltDistance1 { get; set; }

        public double? BoltBeginDistance1 { get; set; }

        public double? BoltDistance1 { get; set; }

        public double? BoltDiameter2 { get; set; }
    }
}
