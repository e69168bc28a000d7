/*
 * Maps an oversail mezzanine rule row keyed by a 16-bit integer that the caller supplies. It has
 * the same columns as the older inset row plus VertOffsetType, a text column of up to 50
 * characters stored beside VerticalOffset. Every column except the key and IsEquispaced may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MezzanineFloorOversail
    {
        /// <summary>
        /// Because generation is off, the caller chooses each short key, limited to -32768 through
        /// 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public string? Type { get; set; }
        [StringLength(128)]
        public string? BeamProfile { get; set; }

        /// <summary>
        /// Capped at 50 characters, unlike Type, which allows 255.
        /// </summary>
        [StringLength(50)]
        public string? VertOffsetType { get; set; }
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
        /// Column ties the underscored property to the hyphenated database name, which cannot be
        /// written as an identifier.
        /// </summary>
        [Column("Setout1-UD")]
        public float? Setout1_UD { get; set; }

        [Column("Setout2-UD")]
        public float? Setout2_UD { get; set; }

        [Column("Setout3-UD")]
        public float? Setout3_UD { get; set; }
        /// <summary>
        /// Nullable 16-bit count, so at most 32767 spans can be stored.
        /// </summary>
        public short? NoOfContSpans { get; set; }

        [StringLength(50)]
        public string? TieType { get; set; }

        [StringLength(50)]
        public string? ThreadedRodLenType { get; set; }

        /// <summary>
        /// One nullable float holds the value of the slash-named TieUserLen/Proj column.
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
