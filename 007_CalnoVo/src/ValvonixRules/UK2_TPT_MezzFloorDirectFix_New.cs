/*
 * Maps a rule row for direct-fix mezzanine floor set-out to an entity keyed by a 16-bit integer
 * that the caller supplies. Compared with the older direct-fix row it adds a CreateTies flag and
 * keeps user tie length and projection in two columns instead of one. Spacing values are nullable
 * floats, and the bool flags cannot be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    public class UK2_TPT_MezzFloorDirectFix_New
    {
        /// <summary>
        /// A short key limits this table to values from -32768 to 32767, and the database never
        /// assigns them.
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
        /// <summary>
        /// Because this bool is not nullable, every row stores a value, and a new instance reads
        /// false until it is set.
        /// </summary>
        public bool IsEquispaced { get; set; }
        public float? EndGap { get; set; }
        [StringLength(50)]
        public string? TiePositions { get; set; }

        /// <summary>
        /// The column name contains a hyphen, which a C# identifier cannot contain, so the
        /// attribute maps the underscored property onto it; the next two set-out columns work the
        /// same way.
        /// </summary>
        [Column("Setout1-UD")]
        public float? Setout1_UD { get; set; }

        [Column("Setout2-UD")]
        public float? Setout2_UD { get; set; }

        [Column("Setout3-UD")]
        public float? Setout3_UD { get; set; }
        public short? NoOfContSpans { get; set; }
        /// <summary>
        /// Not nullable, so it defaults to false when a row is built without setting it.
        /// </summary>
        public bool CreateTies { get; set; }

        [StringLength(50)]
        public string? TieType { get; set; }

        [StringLength(50)]
        public string? ThreadedRodLenType { get; set; }
        /// <summary>
        /// Length and projection are two separate nullable columns here, while the older mezzanine
        /// rows share one TieUserLen/Proj column.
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
