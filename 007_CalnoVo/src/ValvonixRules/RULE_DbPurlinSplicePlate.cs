/*
 * Holds one row of purlin splice plate rule settings as a plain property bag mapped to a database
 * table through data annotations. Nothing in it computes or checks values. Whatever data context
 * maps the class uses the attributes to fix the key, the column names and the text lengths. Every
 * numeric setting is nullable, so a row can leave any value unset, and consumers must test for a
 * value before using one.
 */
namespace CalnoVo.ValvonixRules
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class RULE_DbPurlinSplicePlate
    {
        /// <summary>
        /// The database never generates this key, so code that inserts a row must assign KEY
        /// itself. Two new rows left at the default 0 would collide on the primary key. Being a
        /// short, KEY only ranges from -32768 to 32767.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public short KEY { get; set; }
        /// <summary>
        /// StringLength(255) makes annotation-based validation reject longer text and lets the
        /// mapper size the column. A null string passes the length check.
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
        /// Nullable&lt;double&gt; maps to a nullable column, so a missing database value reads back
        /// as null rather than 0.0, and a stored 0 stays distinguishable from an unset value.
        /// </summary>
        public Nullable<double> CleatThick { get; set; }
        public Nullable<double> CleatOffsetHor { get; set; }
        /// <summary>
        /// Whole-number settings such as this one are nullable in the same way. The class gives no
        /// meaning to their values; that is left to the code that reads the row.
        /// </summary>
        public Nullable<int> CleatType { get; set; }
        public Nullable<double> EdgeDist { get; set; }
        public Nullable<double> EdgeDist2 { get; set; }
        public Nullable<double> Width { get; set; }
        public Nullable<double> Height { get; set; }
        public Nullable<double> GapBeam { get; set; }
        public Nullable<int> HorizLayout { get; set; }
        public Nullable<double> HorizEdgeDistance { get; set; }
        public Nullable<double> HorizontalDistance { get; set; }
        public Nullable<int> Staggering { get; set; }
        public Nullable<double> StaggerDifferentDist { get; set; }
        public Nullable<int> VertLayout { get; set; }
        public Nullable<double> VertEdgeDist { get; set; }
        public Nullable<double> VertStartDistGr1 { get; set; }
        public Nullable<int> NumBolts { get; set; }
        public Nullable<double> VertIntermDist { get; set; }
        public Nullable<double> BoltDiameter1 { get; set; }
        /// <summary>
        /// Bolt text fields use a 50-character limit, shorter than the 255 allowed for the
        /// descriptive fields above.
        /// </summary>
        [StringLength(50)]
        public string PurlinBoltType { get; set; }
        [StringLength(50)]
        public string PurlinBoltGrade { get; set; }
        [StringLength(50)]
        public string BoltsAssembly { get; set; }
        public Nullable<double> BoltDiameter2 { get; set; }
        [StringLength(50)]
        public string BoltsStandard { get; set; }
        [StringLength(50)]
        public string boltgrade { get; set; }
        [StringLength(50)]
        public string BoltAssm { get; set; }
        public Nullable<double> StayPltBoltDia { get; set; }
        [StringLength(50)]
        public string StayPltBoltType { get; set; }
        [StringLength(50)]
        public string StayPltBoltGrade { get; set; }
        [StringLength(50)]
        public string BoltsSet { get; set; }
        public Nullable<int> CreateRib { get; set; }
        public Nullable<double> RibThickness { get; set; }
        public Nullable<int> Location { get; set; }
        public Nullable<double> RibWidth { get; set; }
        public Nullable<int> HeightLayout { get; set; }
        /// <summary>
        /// The column name contains a hyphen, which a C# identifier cannot, so Column maps this
        /// property to that column explicitly. Without the attribute the mapper would look for a
        /// column named Displacement3_2.
        /// </summary>
        [Column("Displacement3-2")]
        public Nullable<double> Displacement3_2 { get; set; }
        public Nullable<double> StiffHeight { get; set; }
        public Nullable<double> ChamferWidth { get; set; }
        public Nullable<double> ChamferHeight { get; set; }
        public Nullable<int> CornerFinish { get; set; }
        public Nullable<double> CornerFinishSize { get; set; }
        public Nullable<int> CreateSleeve { get; set; }
        [StringLength(50)]
        public string ProfileClass { get; set; }
        [StringLength(50)]
        public string ProfileType1 { get; set; }
        /// <summary>
        /// With no Column attribute, the mapper expects a column with this exact non-ASCII name.
        /// </summary>
        public Nullable<double> Länge { get; set; }
        /// <summary>
        /// This uses the same hyphen mapping as Displacement3_2, here for the column
        /// Displacement4-1.
        /// </summary>
        [Column("Displacement4-1")]
        public Nullable<double> Displacement4_1 { get; set; }
        public Nullable<int> NumberOfBoltsPerSide { get; set; }
        public Nullable<double> EdgeDist3 { get; set; }
        public Nullable<double> InterDist { get; set; }
        public Nullable<int> CreateStay { get; set; }
        [StringLength(50)]
        public string ProfSectionClass { get; set; }
        [StringLength(50)]
        public string StayProfile { get; set; }
        public Nullable<int> LongLegSide { get; set; }
        public Nullable<int> ProfMirror { get; set; }
        public Nullable<int> StayPosition { get; set; }
        public Nullable<double> StayPltLen { get; set; }
        public Nullable<double> Angle { get; set; }
        public Nullable<double> B_EdgeDistance { get; set; }
        public Nullable<double> EdgeDistance { get; set; }
        public Nullable<int> BoltLayout { get; set; }
        public Nullable<double> BackDistance { get; set; }
        public Nullable<double> StayPltThk { get; set; }
        public Nullable<double> Height1 { get; set; }
        public Nullable<int> WidthLayout { get; set; }
        public Nullable<double> StayPltVerOffset { get; set; }
        public Nullable<double> StayPltWid { get; set; }
        public Nullable<double> StayPltBoltEdgeDistX { get; set; }
        public Nullable<double> StayPltBoltEdgeDistY { get; set; }
        public Nullable<int> CornerFinishT { get; set; }
        public Nullable<double> CornerFinishSizeT { get; set; }
        public Nullable<int> HoleInPurlin { get; set; }
        /// <summary>
        /// Lowercase names such as this one, boltgrade and alignment map to columns by their exact
        /// property name. Renaming one without adding a Column attribute moves the mapping to a
        /// different column name.
        /// </summary>
        public Nullable<double> holetolerance { get; set; }
        public Nullable<int> HoleInCleat { get; set; }
        public Nullable<double> ToleranceValue { get; set; }
        public Nullable<int> HoleInSleeve { get; set; }
        public Nullable<double> HoleTol { get; set; }
        public Nullable<int> HoleInStay { get; set; }
        public Nullable<double> StayPltBoltHoleTol { get; set; }
        public Nullable<int> SlotDirection { get; set; }
        public Nullable<int> alignment { get; set; }
        public Nullable<double> SlotOffset { get; set; }
        public Nullable<double> SlotLen { get; set; }
        public Nullable<double> WeldSize1 { get; set; }
        public Nullable<int> WeldType0 { get; set; }
        public Nullable<double> WeldSize2 { get; set; }
        public Nullable<int> WeldType1 { get; set; }
        public Nullable<double> WeldSize3 { get; set; }
        public Nullable<int> WeldType2 { get; set; }
        public Nullable<int> Side { get; set; }
        public Nullable<int> ProfRotateBy { get; set; }
        public Nullable<int> Centered { get; set; }
        public Nullable<int> StayNumBolts { get; set; }
        public Nullable<double> StayBoltsInterm { get; set; }
    }
}
