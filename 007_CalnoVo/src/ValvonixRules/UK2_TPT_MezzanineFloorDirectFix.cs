/*
 * Maps a direct-fix mezzanine rule row keyed by a 16-bit integer that the caller supplies.
 * Compared with MezzFloorDirectFix_New it has no CreateTies flag and keeps user tie length and
 * projection in one column. Spacing values are nullable floats, and IsEquispaced is the only
 * column besides the key that cannot be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MezzanineFloorDirectFix
    {
        /// <summary>
        /// The database does not assign Key, so an insert needs a unique short value set
        /// beforehand.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string? Type { get; set; }
        [StringLength(128)]
        public string? BeamProfile { get; set; }
        public float? StartGap { get; set; }
        public float? StartCentres { get; set; }
        public float? CentersOfPairs { get; set; }
        public float? CenBTWpairs { get; set; }
        public bool IsEquispaced { get; set; }
        public float? EndGap { get; set; }
        [StringLength(50)]
        public string? TiePositions { get; set; }

        /// <summary>
        /// Column maps each underscored Setout property to the hyphenated name used in the table.
        /// </summary>
        [Column("Setout1-UD")]
        public float? Setout1_UD { get; set; }

        [Column("Setout2-UD")]
        public float? Setout2_UD { get; set; }

        [Column("Setout3-UD")]
        public float? Setout3_UD { get; set; }
        /// <summary>
        /// A 16-bit nullable count, so values above 32767 cannot be stored.
        /// </summary>
        public short? NoOfContSpans { get; set; }

        [StringLength(50)]
        public string? TieType { get; set; }

        [StringLength(50)]
        public string? ThreadedRodLenType { get; set; }

        /// <summary>
        /// The database column name contains a slash, so it is mapped explicitly; this one float
        /// column takes the place of the two separate TieUserLen and TieUserProj columns in the
        /// _New row.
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
