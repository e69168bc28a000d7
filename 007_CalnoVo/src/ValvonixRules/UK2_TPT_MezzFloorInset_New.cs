/*
 * Maps a rule row for inset mezzanine floor set-out, keyed by a 16-bit integer that the caller
 * supplies. It adds VerticalOffset and the AdjEqCleatHoles and CreateTies flags. It is the only
 * mezzanine row shown without a NoOfContSpans column. Spacing and offset values are nullable
 * floats, while the three bool flags always hold a value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MezzFloorInset_New
    {
        /// <summary>
        /// The key is not generated, so callers must give each row a unique short between -32768
        /// and 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string? Type { get; set; }
        [StringLength(128)]
        public string? BeamProfile { get; set; }
        /// <summary>
        /// Stored as a nullable float, so a missing offset stays null rather than becoming zero.
        /// </summary>
        public float? VerticalOffset { get; set; }
        public float? StartGap { get; set; }
        public float? StartCentres { get; set; }
        public float? CentersOfPairs { get; set; }
        public float? CenBTWpairs { get; set; }
        public bool IsEquispaced { get; set; }
        public float? EndGap { get; set; }
        /// <summary>
        /// Non-nullable, so this flag is always stored and reads false unless it is set.
        /// </summary>
        public bool AdjEqCleatHoles { get; set; }

        [StringLength(50)]
        public string? TiePositions { get; set; }

        /// <summary>
        /// Hyphenated database names cannot be used as C# identifiers, so Column maps each Setout
        /// property to its real column name.
        /// </summary>
        [Column("Setout1-UD")]
        public float? Setout1_UD { get; set; }

        [Column("Setout2-UD")]
        public float? Setout2_UD { get; set; }

        [Column("Setout3-UD")]
        public float? Setout3_UD { get; set; }
        public bool CreateTies { get; set; }


        [StringLength(50)]
        public string? TieType { get; set; }

        [StringLength(50)]
        public string? ThreadedRodLenType { get; set; }
        /// <summary>
        /// User tie length and projection are separate nullable columns in this row.
        /// </summary>
        public float? TieUserLen { get; set; }
        public float? TieUserProj { get; set; }
        [StringLength(50)]
        public string? OddTiePosition { get; set; }
        public float? SingleBeamTieOffset { get; set; }
        [StringLength(50)]
        public string? PlacementOfOddTie { get; set; }
    }
}
