/*
 * Holds one stored row of a roof-opening rule table as a property bag with no logic: a
 * caller-assigned integer key, a comment, section names and a long run of optional numeric and
 * text settings. Mapping attributes set the table rules, and every non-key value type is nullable,
 * so an empty cell reads back as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SERoofOpeningSide
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set a unique value before
        /// inserting; two new rows left at the default 0 would collide.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Caps the text at 255 characters for validation, and a mapper that reads the attribute
        /// also sizes the column from it; the 50-character caps below work the same way.
        /// </summary>
        [StringLength(255)]
        public string Comment { get; set; }

        [StringLength(50)]
        public string Section { get; set; }

        [StringLength(50)]
        public string Section2 { get; set; }

        [StringLength(50)]
        public string Section3 { get; set; }

        public int? DimensionLayout { get; set; }

        public double? OpeningLength { get; set; }

        public int? WidthLayout { get; set; }

        public double? OpeningWidth { get; set; }

        public double? OffsetinX { get; set; }

        public double? Clearance { get; set; }

        public double? OffsetOnTop { get; set; }

        [StringLength(50)]
        public string ProfileClass { get; set; }

        /// <summary>
        /// The suffixes do not line up across groups. ProfileType1 pairs with the unsuffixed
        /// ProfileClass and LongLegSide, while ProfileType2 pairs with ProfileClass2 and
        /// LongLegSide1, so match fields by position, not suffix.
        /// </summary>
        [StringLength(50)]
        public string ProfileType1 { get; set; }

        public int? LongLegSide { get; set; }

        public int? SameAsOther { get; set; }

        [StringLength(50)]
        public string ProfileClass2 { get; set; }

        [StringLength(50)]
        public string ProfileType2 { get; set; }

        public int? LongLegSide1 { get; set; }

        public int? Seat { get; set; }

        [StringLength(50)]
        public string ProfileClass3 { get; set; }

        [StringLength(50)]
        public string ProfileType3 { get; set; }

        public int? LongLegSide2 { get; set; }

        public double? B_Length { get; set; }

        public int? Position { get; set; }

        /// <summary>
        /// A C# name cannot hold a hyphen, so this attribute maps the property to the
        /// Displacement3-1 column; without it the mapper would look for Displacement3_1.
        /// </summary>
        [Column("Displacement3-1")]
        public double? Displacement3_1 { get; set; }

        public int? CutLayout { get; set; }

        public double? CutLength { get; set; }

        public int? ExtensionLayout { get; set; }

        public double? Extension { get; set; }

        [StringLength(50)]
        public string ProfileClass4 { get; set; }

        [StringLength(50)]
        public string ProfileType4 { get; set; }

        public int? LongLegSide3 { get; set; }

        public double? SeatLength { get; set; }

        public int? Position2 { get; set; }

        public double? SeatOffset { get; set; }

        public double? Clearance2 { get; set; }

        public double? WeldWebValue { get; set; }

        public int? WeldWebType { get; set; }

        public int? AllAround { get; set; }

        public double? WeldFlangeTopValue { get; set; }

        public int? WeldFlangeTopType { get; set; }

        public double? WeldFlangeBottomValue { get; set; }

        public int? WeldFlangeBottomType { get; set; }

        public double? WeldWeb { get; set; }

        public int? WeldTypeWeb { get; set; }

        public int? AllAround2 { get; set; }

        public double? WeldThick1 { get; set; }

        public int? WeldType1 { get; set; }

        public double? WeldThick2 { get; set; }

        public int? WeldType2 { get; set; }

        public int? Setout { get; set; }

        public double? Thickness { get; set; }

        public double? Width { get; set; }

        public double? Plate1Length { get; set; }

        public double? Overdistance1 { get; set; }

        public double? Overdistance2 { get; set; }

        public double? Overdistance3 { get; set; }

        public double? Overdistance4 { get; set; }
    }
}
