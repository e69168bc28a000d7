/*
 * Stores a single parameter row keyed by a 16-bit value the caller supplies, followed by nullable
 * measurements, counts and short texts. It has exactly the same members and attributes as
 * RULE_Hall_Wood_2, so code that copies between the two can go property by property; the class
 * itself only carries data and does no checking beyond its attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	public class RULE_Hall_Wood_3
	{
		public RULE_Hall_Wood_3() { }

        /// <summary>
        /// Being Int16, the key spans -32768 to 32767; the database does not generate it, so
        /// callers choose each value and must keep it unique.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        public Double? ProjFirst { get; set; }
        public Double? ProjLast { get; set; }
        public Int32? ChangeSide { get; set; }
        public Double? DistApex { get; set; }
        public Double? IntermedDistance { get; set; }
        public Double? DistEave { get; set; }
        public Double? Gap { get; set; }
        public Double? FirstFactor { get; set; }
        public Double? MiddleFactor { get; set; }
        public Double? LastFactor { get; set; }
        public Double? PlateWidth { get; set; }
        public Double? PlateThickness { get; set; }
        /// <summary>
        /// Counts such as NmOfRows are Int32? and so hold whole numbers only; nothing stops zero or
        /// negative values.
        /// </summary>
        public Int32? NmOfRows { get; set; }
        public Double? InnerBoltDistance { get; set; }
        public Double? EdgeDistance { get; set; }
        public Double? PlateWidth1 { get; set; }
        public Double? PlateThickness1 { get; set; }
        public Int32? NmOfRows2 { get; set; }
        public Double? InnerBoltDistance2 { get; set; }
        public Double? EdgeDistance2 { get; set; }
        public Double? end_distance { get; set; }
        public Int32? NmOfRows4 { get; set; }
        public Double? PlateThickness2 { get; set; }
        public Int32? NmOfRows3 { get; set; }
        public Double? InnerBoltDistance3 { get; set; }
        public Double? EdgeDistance3 { get; set; }
        public Double? EndDistPurlin { get; set; }
        public Double? EndDistPl { get; set; }
        public Double? Weld1 { get; set; }
        public Double? Weld2 { get; set; }
        public Double? Weld3 { get; set; }
        public Double? BoltDia { get; set; }

        [StringLength(50)]
        public string? BoltDIN { get; set; }

        [StringLength(50)]
        public string? boltgrade { get; set; }

        [StringLength(50)]
        public string? Set { get; set; }

        public Double? BoltDia1 { get; set; }

        [StringLength(50)]
        public string? BoltDIN1 { get; set; }

        [StringLength(50)]
        public string? boltgrade1 { get; set; }

        [StringLength(50)]
        public string? Set1 { get; set; }

        /// <summary>
        /// OwnerText, like every string here, may be null and is capped at 50 characters by
        /// StringLength validation.
        /// </summary>
        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
