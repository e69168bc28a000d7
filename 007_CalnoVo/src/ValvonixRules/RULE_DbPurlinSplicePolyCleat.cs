/*
 * Holds one rule row as a flat bag of auto-properties: a short primary key, four free-text fields,
 * profile and bolt strings, and a long run of nullable doubles and integer switches. Data moves in
 * and out only through the getters and setters. The class has no methods, shared state or call
 * order. The only constraints are the data-annotation attributes, which whatever maps or validates
 * the class reads.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Auto-generated from Database table RULE_DbPurlinSplicePolyCleat
    /// </summary>
    public class RULE_DbPurlinSplicePolyCleat
    {

        /// <summary>
        /// DatabaseGeneratedOption.None means the store does not create this value, so code assigns
        /// every key. A short limits it to -32768 through 32767, and two rows given the same value
        /// clash on the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        /// <summary>
        /// StringLength(255) rejects longer text when validated. A null Comment passes, because the
        /// attribute treats null as valid, so the limit does not make the field required.
        /// </summary>
        [StringLength(255)]
        public string Comment { get; set; }

        [StringLength(255)]
        public string Section { get; set; }

        [StringLength(255)]
        public string Purlin1 { get; set; }

        [StringLength(255)]
        public string Purlin2 { get; set; }

        /// <summary>
        /// Every string from here down is capped at 50 characters, narrower than the 255 allowed
        /// for the four text fields above.
        /// </summary>
        [StringLength(50)]
        public string CleatProfile { get; set; }

        [StringLength(50)]
        public string S_Type { get; set; }

        /// <summary>
        /// Every double? and int? field holds null for a blank value, so readers must check
        /// HasValue instead of assuming zero.
        /// </summary>
        public double? CleatOffsetHor { get; set; }

        public int? CleatType { get; set; }

        public double? EdgeDist2 { get; set; }

        public double? Height { get; set; }

        public double? GapBeam { get; set; }

        public int? HorizLayout { get; set; }

        public double? HorizEdgeDistance { get; set; }

        public double? HorizontalDistance { get; set; }

        public int? Staggering { get; set; }

        public double? StaggerDifferentDist { get; set; }

        public int? VertLayout { get; set; }

        public double? VertEdgeDist { get; set; }

        public double? VertStartDistGr1 { get; set; }

        public int? NumBolts { get; set; }

        public double? VertIntermDist { get; set; }

        public double? BoltDiameter1 { get; set; }

        [StringLength(50)]
        public string PurlinBoltType { get; set; }

        [StringLength(50)]
        public string PurlinBoltGrade { get; set; }

        [StringLength(50)]
        public string BoltsAssembly { get; set; }

        public double? BoltDiameter2 { get; set; }

        [StringLength(50)]
        public string BoltsStandard { get; set; }

        /// <summary>
        /// boltgrade, PurlinBoltGrade and StayPltBoltGrade are separate properties on separate
        /// columns, so setting one leaves the others unchanged.
        /// </summary>
        [StringLength(50)]
        public string boltgrade { get; set; }

        [StringLength(50)]
        public string BoltAssm { get; set; }

        public double? StayPltBoltDia { get; set; }

        [StringLength(50)]
        public string StayPltBoltType { get; set; }

        [StringLength(50)]
        public string StayPltBoltGrade { get; set; }

        [StringLength(50)]
        public string BoltsSet { get; set; }

        public int? CreateRib { get; set; }

        public double? RibThickness { get; set; }

        public int? Location { get; set; }

        public double? RibWidth { get; set; }

        public int? HeightLayout { get; set; }

        /// <summary>
        /// A hyphen cannot appear in a C# identifier, so the Column attribute supplies the real
        /// column name Displacement3-2. Renaming the property is harmless, but editing the
        /// attribute text breaks the mapping.
        /// </summary>
        [Column("Displacement3-2")]
        public double? Displacement3_2 { get; set; }

        public double? StiffHeight { get; set; }

        public double? ChamferWidth { get; set; }

        public double? ChamferHeight { get; set; }

        public int? CornerFinish { get; set; }

        public double? CornerFinishSize { get; set; }

        public int? CreateSleeve { get; set; }

        [StringLength(50)]
        public string ProfileClass { get; set; }

        [StringLength(50)]
        public string ProfileType1 { get; set; }

        /// <summary>
        /// Länge has no Column attribute, so this non-ASCII property name is itself the name a
        /// mapper matches, and the umlaut must survive in both source and schema.
        /// </summary>
        public double? Länge { get; set; }

        [Column("Displacement4-1")]
        public double? Displacement4_1 { get; set; }

        public int? NumberOfBoltsPerSide { get; set; }

        public double? EdgeDist3 { get; set; }

        public double? InterDist { get; set; }

        public int? CreateStay { get; set; }

        [StringLength(50)]
        public string ProfSectionClass { get; set; }

        [StringLength(50)]
        public string StayProfile { get; set; }

        public int? LongLegSide { get; set; }

        public int? ProfMirror { get; set; }

        public int? StayPosition { get; set; }

        public double? StayPltLen { get; set; }

        public double? Angle { get; set; }

        public double? B_EdgeDistance { get; set; }

        public double? EdgeDistance { get; set; }

        public int? BoltLayout { get; set; }

        public double? BackDistance { get; set; }

        public double? StayPltThk { get; set; }

        public double? Height1 { get; set; }

        public int? WidthLayout { get; set; }

        public double? StayPltVerOffset { get; set; }

        public double? StayPltWid { get; set; }

        public double? StayPltBoltEdgeDistX { get; set; }

        public double? StayPltBoltEdgeDistY { get; set; }

        public int? CornerFinishT { get; set; }

        public double? CornerFinishSizeT { get; set; }

        /// <summary>
        /// Each of the four Hole* integers is followed by a differently named tolerance double.
        /// Nothing in the class links a pair, so code pairing them must use each exact name.
        /// </summary>
        public int? HoleInPurlin { get; set; }

        public double? holetolerance { get; set; }

        public int? HoleInCleat { get; set; }

        public double? ToleranceValue { get; set; }

        public int? HoleInSleeve { get; set; }

        public double? HoleTol { get; set; }

        public int? HoleInStay { get; set; }

        public double? StayPltBoltHoleTol { get; set; }

        public int? SlotDirection { get; set; }

        public int? alignment { get; set; }

        public double? SlotOffset { get; set; }

        public double? SlotLen { get; set; }

        /// <summary>
        /// Weld sizes are numbered from 1 and weld types from 0, so WeldSize1 sits beside
        /// WeldType0. The offset exists only in the names.
        /// </summary>
        public double? WeldSize1 { get; set; }

        public int? WeldType0 { get; set; }

        public double? WeldSize2 { get; set; }

        public int? WeldType1 { get; set; }

        public double? WeldSize3 { get; set; }

        public int? WeldType2 { get; set; }

        public int? CreateCranked { get; set; }

        public double? StartDistance1 { get; set; }

        public double? Horizontal_Distance { get; set; }

        public double? B_VerticalDistance { get; set; }

        public int? Side { get; set; }

        public int? ProfRotateBy { get; set; }

        public int? Centered { get; set; }

        public int? StayNumBolts { get; set; }

        public double? StayBoltsInterm { get; set; }
    }
}
