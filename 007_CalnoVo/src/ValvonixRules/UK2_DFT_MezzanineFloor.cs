/*
 * Maps one row of the mezzanine-floor rule table to properties through data annotations. [Key]
 * marks the identifying column, [Column] supplies stored names that are not valid C# identifiers,
 * and [StringLength] caps text lengths. Every text and numeric property is nullable, so an empty
 * cell reads as null rather than as zero or an empty string, while the bool flags always hold a
 * value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_DFT_MezzanineFloor
    {

        /// <summary>
        /// KEY carries no [Key] attribute in this class; rows are identified by Country_Standard
        /// instead.
        /// </summary>
        [StringLength(50)]
        public string? KEY { get; set; }


        /// <summary>
        /// This is the primary key, so each Country/Standard value may appear in at most one row;
        /// the slash in the stored name is why [Column] is needed.
        /// </summary>
        [Key]
        [StringLength(50)]
        [Column("Country/Standard")]
        public string? Country_Standard { get; set; }


        [StringLength(50)]
        public string? BeamProfile { get; set; }


        [StringLength(50)]
        public string? VerticalOffsetType { get; set; }


        public float? VerticalOffset { get; set; }


        public float? StartGap { get; set; }


        public float? StartCentres { get; set; }


        public float? CentersOfPairs { get; set; }


        public float? CenBTWpairs { get; set; }


        /// <summary>
        /// Not nullable, so it reads false when never set.
        /// </summary>
        public bool IsEquispaced { get; set; }


        public float? EndGap { get; set; }


        [StringLength(50)]
        public string? TiePositions { get; set; }


        [Column("Setout1-UD")]
        public float? Setout1_UD { get; set; }


        [Column("Setout2-UD")]
        public float? Setout2_UD { get; set; }


        [Column("Setout3-UD")]
        public float? Setout3_UD { get; set; }


        public short? NoOfContSpans { get; set; }


        /// <summary>
        /// Maps to the spaced column "Tie Type" and is a separate field from TieType below, which
        /// maps by its own property name.
        /// </summary>
        [StringLength(50)]
        [Column("Tie Type")]
        public string? Tie_Type { get; set; }


        [StringLength(50)]
        public string? ThreadedRodLenType { get; set; }


        public float? TieUserLengthORProjection { get; set; }


        [StringLength(50)]
        public string? OddTiePosition { get; set; }


        public float? SingleBeamTieOffset { get; set; }


        [StringLength(50)]
        public string? PlacementOfOddTie { get; set; }


        [StringLength(255)]
        public string? BeamMaterial { get; set; }


        [StringLength(255)]
        public string? TieMaterial { get; set; }


        [StringLength(255)]
        public string? BeamCoating { get; set; }


        [StringLength(255)]
        public string? TieCoating { get; set; }


        public bool AdjEqCleatHoles { get; set; }


        public bool CreateTies { get; set; }


        public float? TieUserLen { get; set; }


        public float? TieUserProj { get; set; }


        [StringLength(255)]
        public string? ModelRoleFloorBeam { get; set; }


        [StringLength(255)]
        public string? ModelRoleTie { get; set; }


        [StringLength(50)]
        public string? TieType { get; set; }
    }
}
