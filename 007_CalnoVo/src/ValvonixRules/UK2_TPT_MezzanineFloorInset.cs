/*
 * Maps an inset mezzanine rule row keyed by a 16-bit integer that the caller supplies. It matches
 * the older direct-fix row column for column, plus VerticalOffset. IsEquispaced is the only column
 * besides the key that cannot be null, and every text column allows 255, 128 or 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MezzanineFloorInset
    {
        /// <summary>
        /// Keys are not generated by the database, so the caller must supply a unique short value
        /// for each row before inserting.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string? Type { get; set; }
        [StringLength(128)]
        public string? BeamProfile { get; set; }
        /// <summary>
        /// Nullable float, so a row can leave the vertical offset unset rather than storing zero.
        /// </summary>
        public float? VerticalOffset { get; set; }
        public float? StartGap { get; set; }
        public float? StartCentres { get; set; }
        public float? CentersOfPairs { get; set; }
        public float? CenBTWpairs { get; set; }
        public bool IsEquispaced { get; set; }
        public float? EndGap { get; set; }

        [StringLength(50)]
        public string? TiePositions { get; set; }

        /// <summary>
        /// The hyphenated column names need explicit mapping, because a property name cannot
        /// contain a hyphen.
        /// </summary>
        [Column("Setout1-UD")]
        public float? Setout1_UD { get; set; }

        [Column("Setout2-UD")]
        public float? Setout2_UD { get; set; }

        [Column("Setout3-UD")]
        public float? Setout3_UD { get; set; }
        public short? NoOfContSpans { get; set; }

        [StringLength(50)]
        public string? TieType { get; set; }

        [StringLength(50)]
        public string? ThreadedRodLenType { get; set; }

        /// <summary>
        /// The slash in the column name rules it out as an identifier, so Column links it to
        /// TieUserLen_Proj, a single nullable float.
        /// </summary>
        [Column("TieUserLen/Proj")]
        public float? TieUserLen_Proj { get; set; }
        [StringLength(50)]
        public string? OddTiePosition { get; set; }
        public float? SingleBeamTieOffset { get; set; }
        [StringLength(50)]
        public string? PlacementOfOddTie { get; set; }
    }
}
