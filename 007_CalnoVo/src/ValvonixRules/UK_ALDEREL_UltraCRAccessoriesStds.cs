/*
 * Holds one set of accessory standards per int KEY. It gives section and bolt names for struts,
 * angles, cleats, ties, braces and rods, and float settings for shortening, offsets, distances,
 * hole sizes and bolt diameter. Most properties map to columns of the same name, and the ones
 * whose column names contain spaces or dashes use Column attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK_ALDEREL_UltraCRAccessoriesStds
    {
        /// <summary>
        /// The caller must supply the key because the database does not generate it; two new rows
        /// left at 0 would clash.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KEY { get; set; }

        [StringLength(255)]
        public string? Standard { get; set; }

        [StringLength(255)]
        public string? TubularStrut { get; set; }

        [StringLength(255)]
        public string? SRSAngle { get; set; }

        [StringLength(255)]
        public string? SRSAngleCleat { get; set; }

        [StringLength(255)]
        public string? DTforTubularStrut { get; set; }

        [StringLength(255)]
        public string? DTforSRSAngle1 { get; set; }

        [StringLength(255)]
        public string? DTforSRSAngle2 { get; set; }

        /// <summary>
        /// Every float here is nullable, so a missing value reads as null rather than 0, and code
        /// doing arithmetic must handle null first.
        /// </summary>
        public float? TSShortening { get; set; }

        public float? SRSAngleShortening { get; set; }

        public float? SRSAngleCouterformedHoleDist { get; set; }

        public float? SRSAngleCleatEndDist { get; set; }

        public float? SRSAngleCleatBackMark { get; set; }

        public float? SRSAngleCleatThickness { get; set; }

        /// <summary>
        /// Bolt standard names are capped at 50 characters, while the other text columns allow 255.
        /// </summary>
        [StringLength(50)]
        public string? CountersunkBoltDIN { get; set; }

        [StringLength(50)]
        public string? HEXBoltDIN { get; set; }

        public float? BoltDiameter { get; set; }

        public float? HoleTolerance { get; set; }

        public float? DTShorterning { get; set; }

        public float? DTBoltGripLenIncrease { get; set; }

        public float? DTBoltEdgeDistOnSRSAngle { get; set; }

        public float? RailHoleDia { get; set; }

        [StringLength(255)]
        public string? PurlinTie { get; set; }

        public float? PurlinTieOffset { get; set; }

        public float? PurlinTieEndDist { get; set; }

        [StringLength(255)]
        public string? DiagonalPurlinBrace { get; set; }

        [StringLength(255)]
        public string? DiagonalPurlinBrace2E { get; set; }

        public float? DPBStartShorten { get; set; }

        public float? DPBEndShorten { get; set; }

        public float? DPBOffset { get; set; }

        [StringLength(255)]
        public string? ThreadedRod { get; set; }

        [StringLength(255)]
        public string? TubularStrutTSF { get; set; }

        public float? ThreadedRodProj { get; set; }

        [StringLength(255)]
        public string? TubularStrutScrew { get; set; }

        public float? PurlinCleatHoleHorPitch { get; set; }

        [Column("Apex Strut")]
        [StringLength(255)]
        public string? Apex_Strut { get; set; }

        [Column("Purlin Apex Tie")]
        [StringLength(255)]
        public string? Purlin_Apex_Tie { get; set; }

        /// <summary>
        /// The space, the dash and the second space each become an underscore, so "TubularStrut -
        /// Apex" turns into TubularStrut___Apex with three underscores.
        /// </summary>
        [Column("TubularStrut - Apex")]
        [StringLength(255)]
        public string? TubularStrut___Apex { get; set; }

        public float? PurlinHoleDia { get; set; }

        /// <summary>
        /// Column maps the longer name, and the 255-character cap still applies to the text.
        /// </summary>
        [Column("Apex Strut Cleat Section Type Name")]
        [StringLength(255)]
        public string? Apex_Strut_Cleat_Section_Type_Name { get; set; }

        public float? Support1Offset { get; set; }

        public float? Support2Offset { get; set; }
    }
}
