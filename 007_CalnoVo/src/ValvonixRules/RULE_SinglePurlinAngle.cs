/*
 * Holds one row of rule settings for a single-purlin angle connection: profiles, bolt sizes and
 * layouts, stiffener, sleeve and stay-plate dimensions, hole tolerances, slots and welds. The
 * class has no behaviour of its own. Its data annotations declare the key, the maximum string
 * lengths and the column names that differ from property names, so a mapping layer or validator
 * takes the table shape from these attributes. Every value except the key is nullable, so a row
 * may leave any setting unset, and readers must handle null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules {
    public class RULE_SinglePurlinAngle {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database assigns no value, so code that creates a
        /// row must set KEY itself and keep it unique. Because the type is short, keys are limited
        /// to -32768 through 32767, and two new rows left at the default 0 would collide.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        /// <summary>
        /// StringLength is checked by validation and can set the column width, so a comment longer
        /// than 255 characters fails validation.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }

        [StringLength(255)]
        public string? Section { get; set; }

        [StringLength(255)]
        public string? Purlin1 { get; set; }

        /// <summary>
        /// Code-like text fields such as this one are limited to 50 characters rather than 255.
        /// </summary>
        [StringLength(50)]
        public string? CleatProfile { get; set; }

        [StringLength(50)]
        public string? S_Type { get; set; }

        /// <summary>
        /// A null double marks the setting as absent from the row, which is distinct from an
        /// explicit 0.
        /// </summary>
        public double? CleatOffsetHor { get; set; }

        /// <summary>
        /// Integer settings are stored as plain nullable ints with no range restriction here, so
        /// any int value is accepted.
        /// </summary>
        public int? ConnectionType { get; set; }

        public int? CleatType { get; set; }

        public double? EdgeDist { get; set; }

        public double? Width { get; set; }

        public int? ALongLegSide { get; set; }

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

        public int? onGaugeLine { get; set; }

        public double? BoltDiameter1 { get; set; }

        [StringLength(50)]
        public string? PurlinBoltType { get; set; }

        [StringLength(50)]
        public string? PurlinBoltGrade { get; set; }

        [StringLength(50)]
        public string? BoltsAssembly { get; set; }

        public double? BoltDiameter2 { get; set; }

        [StringLength(50)]
        public string? BoltsStandard { get; set; }

        [StringLength(50)]
        public string? boltgrade { get; set; }

        [StringLength(50)]
        public string? BoltAssm { get; set; }

        public double? StayPltBoltDia { get; set; }

        [StringLength(50)]
        public string? StayPltBoltType { get; set; }

        [StringLength(50)]
        public string? StayPltBoltGrade { get; set; }

        [StringLength(50)]
        public string? BoltsSet { get; set; }

        public double? SeatBoltDiameter { get; set; }

        [StringLength(50)]
        public string? SeatBoltType { get; set; }

        [StringLength(50)]
        public string? SeatBoltGrade { get; set; }

        [StringLength(50)]
        public string? SeatBoltAssembly { get; set; }

        public int? CreateRib { get; set; }

        public double? RibThickness { get; set; }

        public int? Location { get; set; }

        public double? RibWidth { get; set; }

        public int? HeightLayout { get; set; }

		/// <summary>
		/// The Column attribute is needed because the stored name contains a hyphen, which a C#
		/// identifier cannot, so the property can be renamed only if this string is kept.
		/// </summary>
		[Column("Displacement3-2")]
		public double? Displacement3_2 { get; set; }

		public double? StiffHeight { get; set; }

		public double? ChamferWidth { get; set; }

		public double? ChamferHeight { get; set; }

		public int? CornerFinish { get; set; }

		public double? CornerFinishSize { get; set; }

		public int? WidthLayoutStiffener { get; set; }

		public double? Width_Offset { get; set; }

		public int? CreateSleeve { get; set; }

		[StringLength(50)]
		public string? ProfileClass { get; set; }

		[StringLength(50)]
		public string? ProfileType1 { get; set; }

		/// <summary>
		/// With no Column attribute, the column name is taken from the identifier as written,
		/// including the non-ASCII letter.
		/// </summary>
		public double? Länge { get; set; }

		/// <summary>
		/// As with Displacement3_2, the hyphenated column name is mapped here explicitly.
		/// </summary>
		[Column("Displacement4-1")]
		public double? Displacement4_1 { get; set; }

		public int? NumberOfBoltsPerSide { get; set; }

		public double? EdgeDist3 { get; set; }

		public double? InterDist { get; set; }

		public int? CreateStay { get; set; }

		[StringLength(50)]
		public string? ProfSectionClass { get; set; }

		[StringLength(50)]
		public string? StayProfile { get; set; }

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
		/// Each HoleIn flag is followed by a tolerance value, but they are separate columns and
		/// nothing in the class ties a tolerance to its flag.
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

		public int? HoleInMain { get; set; }

		public double? HoleToleranceValueWasher { get; set; }

		/// <summary>
		/// Weld sizes are numbered 1 to 4 while weld types are numbered 0 to 3, so WeldSize1 sits
		/// beside WeldType0 and the numbers do not match within a pair.
		/// </summary>
		public double? WeldSize1 { get; set; }

		public int? WeldType0 { get; set; }

		public double? WeldSize2 { get; set; }

		public int? WeldType1 { get; set; }

		public double? WeldSize3 { get; set; }

		public int? WeldType2 { get; set; }

		public double? WeldSize4 { get; set; }

		public int? WeldType3 { get; set; }

		public int? ConnectionType1 { get; set; }

		public double? StartDistance { get; set; }

		public int? NumberOfBolts { get; set; }

		public double? IntermedDistance { get; set; }

		public int? SameOtherSide1 { get; set; }

		public int? BoltsOnGauge { get; set; }

		public double? GaugeDist { get; set; }

		public int? BoltsOnGaugeLine { get; set; }

		public int? PurlinProjectionType { get; set; }

		public double? Overhang { get; set; }

		public int? Side { get; set; }

		public int? ProfRotateBy { get; set; }

		public int? Centered { get; set; }

		public int? StayNumBolts { get; set; }
		/// <summary>
		/// Neither this spacing nor StayNumBolts is checked here for sign or consistency with the
		/// other.
		/// </summary>
		public double? StayBoltsInterm { get; set; }
    }
}
