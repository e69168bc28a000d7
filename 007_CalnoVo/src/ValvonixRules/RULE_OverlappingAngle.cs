/*
 * Maps one row of a rules table to an entity keyed by a caller-assigned short, with nullable text,
 * integer and double columns for bolt counts, spacings, offsets and bolt details.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_OverlappingAngle
    {
        /// <summary>
        /// The database does not generate Key, so each inserted row must supply its own unique
        /// value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(255)]
        public string? Comment { get; set; }

        /// <summary>
        /// The mapped column names contain hyphens, which C# identifiers cannot, so Column carries
        /// the real names.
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

        public int? Staggering { get; set; }

        public int? LayoutAcross { get; set; }

        /// <summary>
        /// Across values come in two numbered sets, 1 and 2, each with its own count, spacing and
        /// offset.
        /// </summary>
        public int? NoBoltAcross1 { get; set; }

        public double? IntermDistAcross1 { get; set; }

        public double? OffsetAcross1 { get; set; }

        public int? NoBoltAcross2 { get; set; }

        public double? IntermDistAcross2 { get; set; }

        public double? OffsetAcross2 { get; set; }

        public double? BoltDiameter { get; set; }

        [StringLength(255)]
        public string? BoltType { get; set; }

        [StringLength(255)]
        public string? BoltGrade { get; set; }

        [StringLength(255)]
        public string? BoltSet { get; set; }

        public int? Invert { get; set; }

        public int? BoltLocation { get; set; }

        public double? HeelGrindingSize { get; set; }

        public double? HeelGrindingExtension { get; set; }
    }
}
