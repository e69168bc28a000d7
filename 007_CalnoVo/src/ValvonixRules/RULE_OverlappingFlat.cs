/*
 * Maps one row of a rules table to an entity keyed by a caller-assigned short, with nullable
 * columns for bolt counts, spacings, offsets and bolt details, and a single set of across values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_OverlappingFlat
    {
        /// <summary>
        /// Key is not generated by the database, so each new row must be given a unique value
        /// before saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string? Comment { get; set; }

        /// <summary>
        /// Column maps these properties to hyphenated column names that are not valid C#
        /// identifiers.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(255)]
        public string? Tie_Beam { get; set; }

        [Column("Tie-Beam2")]
        [StringLength(255)]
        public string? Tie_Beam2 { get; set; }

        public int? NoBoltAlong { get; set; }

        public double? IntermDistAlong { get; set; }

        public double? EdgeDistAlong1 { get; set; }

        public double? EdgeDistAlong2 { get; set; }

        public int? LayoutAcross { get; set; }

        public int? NoBoltAcross { get; set; }

        public double? IntermDistAcross { get; set; }

        public double? OffsetAcross { get; set; }

        public int? Staggering { get; set; }

        public double? BoltDiameter { get; set; }

        [StringLength(255)]
        public string? BoltType { get; set; }

        [StringLength(255)]
        public string? BoltGrade { get; set; }

        [StringLength(255)]
        public string? BoltSet { get; set; }

        public int? Invert { get; set; }

        public int? BoltLocation { get; set; }
    }
}
