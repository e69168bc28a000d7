/*
 * Holds one row of rule parameters as a flat record: a caller-chosen 16-bit key, a short comment,
 * and nullable numbers and strings with no logic of their own. Data-annotation attributes mark the
 * key and cap string lengths; every other member is read and written exactly as stored, with null
 * meaning no value was given.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	public class RULE_Hall_Wood_2
	{
		public RULE_Hall_Wood_2() { }

        /// <summary>
        /// DatabaseGeneratedOption.None means the database never fills the key in: code must assign
        /// it before insert, and two new rows left at the default 0 collide on the same key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        /// <summary>
        /// No range attribute bounds the numeric members, so zero, negative values and NaN are all
        /// accepted.
        /// </summary>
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

        /// <summary>
        /// A null string passes StringLength validation; only text longer than 50 characters fails
        /// it.
        /// </summary>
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

        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
