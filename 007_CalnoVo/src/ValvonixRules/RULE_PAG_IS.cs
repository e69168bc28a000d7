/*
 * Maps one row of a rules table to an entity keyed by a caller-assigned short, pairing Section and
 * Tie-Beam text with M, N and Q columns and nullable plate, gap, bolt and weld dimensions.
 * StringLength limits text columns, down to 15 characters for OwnerText.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_PAG_IS
    {
        /// <summary>
        /// Key has no database-generated value, so callers assign it and it must be unique.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// The column names hold spaces and parentheses around the unit, so the properties swap
        /// those characters for underscores.
        /// </summary>
        [Column("M (kNm)")]
        public double? M__kNm_ { get; set; }

        [Column("N (kN)")]
        public double? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public double? Q__kN_ { get; set; }

        /// <summary>
        /// The edge, plate, gap and distance columns are single-precision float, while the M, N, Q,
        /// bolt diameter and weld values use double.
        /// </summary>
        public float? UpperEdgeDistance { get; set; }

        public float? LowerEdgeDistance { get; set; }

        public float? PlateHeight1 { get; set; }

        public float? PlateWidth { get; set; }

        public float? PlateThickness1 { get; set; }

        public float? PlateThickness2 { get; set; }

        public float? Gap { get; set; }

        public float? InnerBoltDistance { get; set; }

        public float? DistanceFromAbove { get; set; }

        public double? BoltDiameter { get; set; }

        [StringLength(50)]
        public string? DIN { get; set; }

        [StringLength(50)]
        public string? Material { get; set; }

        [StringLength(50)]
        public string? Set { get; set; }

        public double? WeldBeamPlate { get; set; }

        public double? WeldThicknessFlange1 { get; set; }

        public double? WeldThicknessWeb1 { get; set; }

        public double? WeldThicknessWeb2 { get; set; }

        public double? WeldEndplate1 { get; set; }

        public double? WeldThicknessFlange2 { get; set; }

        public double? WeldEndplate2 { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
