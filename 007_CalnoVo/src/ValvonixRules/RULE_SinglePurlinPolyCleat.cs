/*
 * Holds one row of rule values for a purlin poly cleat as a plain entity whose attributes drive
 * persistence mapping and validation. The key is assigned by the caller, every other column is
 * nullable so a row may leave any setting unset, and strings carry length caps checked by
 * validators that honour StringLength. Two properties use Column to reach column names containing
 * hyphens, which C# identifiers cannot hold, while the rest map by their own names. The class has
 * no behaviour and only carries values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SinglePurlinPolyCleat
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not produce this value, so each new
        /// row needs a key set before saving, and two rows with the same key collide as a primary
        /// key duplicate. Int16 limits keys to -32768 through 32767, so a key such as 40000 cannot
        /// be represented.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }
        /// <summary>
        /// Comment and Section allow up to 255 characters, while the profile, type and bolt strings
        /// below cap at 50, so a 51-character S_Type fails StringLength validation.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }
        [StringLength(255)]
        public string? Section { get; set; }
        [StringLength(255)]
        public string? Purlin1 { get; set; }
        [StringLength(50)]
        public string? CleatProfile { get; set; }
        [StringLength(50)]
        public string? S_Type { get; set; }
        /// <summary>
        /// Numeric settings are nullable, so null stays distinct from 0 and a reader has to check
        /// HasValue before using the number.
        /// </summary>
        public Double? CleatOffsetHor { get; set; }
        public int? CleatType { get; set; }
        public Double? EdgeDist2 { get; set; }
        public Double? Height { get; set; }
        public Double? GapBeam { get; set; }
        public int? HorizLayout { get; set; }
        public Double? HorizEdgeDistance { get; set; }
        public Double? HorizontalDistance { get; set; }
        public int? Staggering { get; set; }
        public Double? StaggerDifferentDist { get; set; }
        public int? VertLayout { get; set; }
        public Double? VertEdgeDist { get; set; }
        public Double? VertStartDistGr1 { get; set; }
        public int? NumBolts { get; set; }
        public Double? VertIntermDist { get; set; }
        public Double? BoltDiameter1 { get; set; }
        [StringLength(50)]
        public string? PurlinBoltType { get; set; }
        [StringLength(50)]
        public string? PurlinBoltGrade { get; set; }
        [StringLength(50)]
        public string? BoltsAssembly { get; set; }
        public Double? BoltDiameter2 { get; set; }
        [StringLength(50)]
        public string? BoltsStandard { get; set; }
        /// <summary>
        /// Lower-case boltgrade is a separate column from PurlinBoltGrade and StayPltBoltGrade, and
        /// mapping by name keeps its casing.
        /// </summary>
        [StringLength(50)]
        public string? boltgrade { get; set; }
        [StringLength(50)]
        public string? BoltAssm { get; set; }
        public Double? StayPltBoltDia { get; set; }
        [StringLength(50)]
        public string? StayPltBoltType { get; set; }
        [StringLength(50)]
        public string? StayPltBoltGrade { get; set; }
        [StringLength(50)]
        public string? BoltsSet { get; set; }
        public int? CreateRib { get; set; }
        public Double? RibThickness { get; set; }
        public int? Location { get; set; }
        public Double? RibWidth { get; set; }
        public int? HeightLayout { get; set; }
        /// <summary>
        /// Column supplies the real column name Displacement3-2, since the hyphen cannot appear in
        /// a property name; renaming the property leaves the mapping intact, but editing this
        /// string breaks it.
        /// </summary>
        [Column("Displacement3-2")]
        public Double? Displacement3_2 { get; set; }
        public Double? StiffHeight { get; set; }
        public Double? ChamferWidth { get; set; }
        public Double? ChamferHeight { get; set; }
        public int? CornerFinish { get; set; }
        public Double? CornerFinishSize { get; set; }
        public int? CreateSleeve { get; set; }
        [StringLength(50)]
        public string? ProfileClass { get; set; }
        [StringLength(50)]
        public string? ProfileType1 { get; set; }
        /// <summary>
        /// Mapped under its own name with the umlaut, so the database schema must hold a column
        /// spelled exactly this way.
        /// </summary>
        public Double? Länge { get; set; }
        [Column("Displacement4-1")]
        public Double? Displacement4_1 { get; set; }
        public int? NumberOfBoltsPerSide { get; set; }
        public Double? EdgeDist3 { get; set; }
        public Double? InterDist { get; set; }
        public int? CreateStay { get; set; }
        [StringLength(50)]
        public string? ProfSectionClass { get; set; }
        [StringLength(50)]
        public string? StayProfile { get; set; }
        public int? LongLegSide { get; set; }
        public int? ProfMirror { get; set; }
        public int? StayPosition { get; set; }
        public Double? StayPltLen { get; set; }
        public Double? Angle { get; set; }
        public Double? B_EdgeDistance { get; set; }
        public Double? EdgeDistance { get; set; }
        public int? BoltLayout { get; set; }
        public Double? BackDistance { get; set; }
        public Double? StayPltThk { get; set; }
        public Double? Height1 { get; set; }
        public int? WidthLayout { get; set; }
        public Double? StayPltVerOffset { get; set; }
        public Double? StayPltWid { get; set; }
        public Double? StayPltBoltEdgeDistX { get; set; }
        public Double? StayPltBoltEdgeDistY { get; set; }
        public int? CornerFinishT { get; set; }
        public Double? CornerFinishSizeT { get; set; }
        public int? HoleInPurlin { get; set; }
        public Double? holetolerance { get; set; }
        public int? HoleInCleat { get; set; }
        public Double? ToleranceValue { get; set; }
        public int? HoleInSleeve { get; set; }
        public Double? HoleTol { get; set; }
        public int? HoleInStay { get; set; }
        public Double? StayPltBoltHoleTol { get; set; }
        public int? SlotDirection { get; set; }
        public int? alignment { get; set; }
        public Double? SlotOffset { get; set; }
        public Double? SlotLen { get; set; }
        public Double? WeldSize1 { get; set; }
        public int? WeldType0 { get; set; }
        public Double? WeldSize2 { get; set; }
        public int? WeldType1 { get; set; }
        public Double? WeldSize3 { get; set; }
        public int? WeldType2 { get; set; }
        public int? PurlinProjectionType { get; set; }
        public Double? Overhang { get; set; }
        public int? CreateCranked { get; set; }
        public Double? StartDistance1 { get; set; }
        /// <summary>
        /// Separate from HorizontalDistance above; the underscore gives each its own column, so
        /// values are not shared between them.
        /// </summary>
        public Double? Horizontal_Distance { get; set; }
        public Double? B_VerticalDistance { get; set; }
        public int? Side { get; set; }
        public int? ProfRotateBy { get; set; }
        public int? Centered { get; set; }
        public int? StayNumBolts { get; set; }
        public Double? StayBoltsInterm { get; set; }


    }
}
