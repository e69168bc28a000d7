/*
 * Holds one row of tee connection rule values for a single purlin as a data-only entity. It
 * repeats most columns of the poly cleat rule class, adding onGaugeLine and lacking columns such
 * as CreateRib, StiffHeight, CreateCranked and WeldSize3, so a change meant for both tables has to
 * be made in each class. The key is caller-assigned, the other columns are nullable, and strings
 * cap at 255 or 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SinglePurlinTee
    {
        /// <summary>
        /// DatabaseGeneratedOption.None leaves key assignment to the caller; saving two rows with
        /// one key fails as a primary key duplicate, and Int16 caps keys at 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }
        /// <summary>
        /// Comment, Section and Purlin1 take up to 255 characters, and the shorter 50-character
        /// caps start at CleatProfile.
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
        public Double? CleatOffsetHor { get; set; }
        public int? CleatType { get; set; }
        public Double? EdgeDist2 { get; set; }
        public Double? Height { get; set; }
        /// <summary>
        /// Placed beside Height here; the poly cleat class keeps these columns further down, but
        /// both map them by the same names.
        /// </summary>
        public Double? ChamferWidth { get; set; }
        public Double? ChamferHeight { get; set; }
        public Double? GapBeam { get; set; }
        /// <summary>
        /// Not present on the poly cleat class; like the other ints, null means no value was
        /// stored.
        /// </summary>
        public int? onGaugeLine { get; set; }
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
        /// Lower-case boltgrade maps to its own column, apart from PurlinBoltGrade and
        /// StayPltBoltGrade.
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
        public int? CreateSleeve { get; set; }
        [StringLength(50)]
        public string? ProfileClass { get; set; }
        [StringLength(50)]
        public string? ProfileType1 { get; set; }
        /// <summary>
        /// Mapped under this exact spelling, umlaut included, so the table column must match it.
        /// </summary>
        public Double? Länge { get; set; }
        /// <summary>
        /// Column maps to the hyphenated name Displacement4-1, which no property name can spell;
        /// this class has no counterpart to the poly cleat Displacement3-2 column.
        /// </summary>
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
        /// <summary>
        /// Each Hole int is followed by its own tolerance column: holetolerance, ToleranceValue,
        /// HoleTol and StayPltBoltHoleTol are stored separately, so one row can set them
        /// differently.
        /// </summary>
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
        /// <summary>
        /// Two weld size and type pairs here, against three in the poly cleat class.
        /// </summary>
        public Double? WeldSize1 { get; set; }
        public int? WeldType0 { get; set; }
        public Double? WeldSize2 { get; set; }
        public int? WeldType1 { get; set; }
        public int? PurlinProjectionType { get; set; }
        public Double? Overhang { get; set; }
        public int? Side { get; set; }
        public int? ProfRotateBy { get; set; }
        public int? Centered { get; set; }
        public int? StayNumBolts { get; set; }
        public Double? StayBoltsInterm { get; set; }


    }
}
