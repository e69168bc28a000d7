/*
 * Holds one stored row of a truss rule table as a data-only class: a caller-assigned integer key,
 * a comment, and optional layout, dimension, cut, panel, profile and offset settings. With no
 * Column attributes, each property maps by the default convention to a column spelled exactly as
 * the property is, including lowercase and underscored names. Nullable value types let empty cells
 * read back as null, and no validation beyond the string caps lives here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SETruss
    {
        /// <summary>
        /// As with the roof-opening rule, the caller supplies this value rather than the database,
        /// and it must be unique per row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(255)]
        public string Comment { get; set; }

        /// <summary>
        /// The lowercase name is the column name the mapper uses, so renaming it, or inverted
        /// below, for style would break the mapping unless a Column attribute keeps the old name.
        /// </summary>
        public int? alignment { get; set; }

        public int? TopElements { get; set; }

        public int? Type { get; set; }

        public int? Symmetric { get; set; }

        public int? BottomElements { get; set; }

        public int? Type1 { get; set; }

        public int? Parallel { get; set; }

        public int? Layout { get; set; }

        /// <summary>
        /// S_Length, Top_Gap and Bottom_Gap keep their underscores in the mapped column names,
        /// unlike DiagGap and VertGap.
        /// </summary>
        public double? S_Length { get; set; }

        public double? Distance2 { get; set; }

        public double? Distance3 { get; set; }

        public int? HorizontalDistance { get; set; }

        public double? ExtLeft1 { get; set; }

        public double? ExtRight1 { get; set; }

        public double? ExtLeft2 { get; set; }

        public double? ExtRight2 { get; set; }

        public double? LeftHeight { get; set; }

        public double? Offset1 { get; set; }

        public double? RightHeight { get; set; }

        public double? Offset2 { get; set; }

        public double? ApexLeft { get; set; }

        public double? ApexRight { get; set; }

        public double? BottomApex { get; set; }

        public double? TopRadius { get; set; }

        public double? BottomRadius { get; set; }

        public int? WebType { get; set; }

        public int? inverted { get; set; }

        public int? CreateVerticals { get; set; }

        public int? VerticalType { get; set; }

        public int? FirstLast { get; set; }

        public int? WebPos { get; set; }

        public int? CutAlignment1 { get; set; }

        public double? GapTop { get; set; }

        public double? VerOffSide1 { get; set; }

        public double? HorOffSide1 { get; set; }

        /// <summary>
        /// SameForBottom and the later Same4Bottom are distinct properties and therefore map to two
        /// separate columns.
        /// </summary>
        public int? SameForBottom { get; set; }

        public int? CutAlignment2 { get; set; }

        public double? GapBottom { get; set; }

        public double? VerOffSide2 { get; set; }

        public double? HorOffSide2 { get; set; }

        public int? Welds { get; set; }

        public int? MoveSysTop { get; set; }

        public int? MoveSysBottom { get; set; }

        public int? Cut { get; set; }

        public int? BottomCutType { get; set; }

        public double? CutSize { get; set; }

        public double? CutSize1 { get; set; }

        public double? CutSize2 { get; set; }

        public double? CutSize3 { get; set; }

        public int? Layout1 { get; set; }

        /// <summary>
        /// Number1 to Number3 sit beside PanelDist1 to PanelDist3, between StartDistance and
        /// EndDist. The class holds no link between a count and a distance, so any pairing is made
        /// by the code that reads the row.
        /// </summary>
        public int? Number1 { get; set; }

        public int? Number2 { get; set; }

        public int? Number3 { get; set; }

        public double? StartDistance { get; set; }

        public double? PanelDist1 { get; set; }

        public double? PanelDist2 { get; set; }

        public double? PanelDist3 { get; set; }

        public double? EndDist { get; set; }

        /// <summary>
        /// Four profile groups follow, with prefixes Top, Bottom, Diag and Vert, each with class,
        /// type, double, double-type, flip, gap, rotate, position and role fields. In this first
        /// group the class and position are unsuffixed while type, rotate and role end in 1. The
        /// later groups use suffixes 2 to 4 throughout.
        /// </summary>
        [StringLength(50)]
        public string ProfileClass { get; set; }

        [StringLength(50)]
        public string ProfileType1 { get; set; }

        public int? TopDoubleProfiles { get; set; }

        public int? TopDoubleProfTypes { get; set; }

        public int? TopFlipProfiles { get; set; }

        public double? Top_Gap { get; set; }

        public int? Rotate1 { get; set; }

        public int? Position { get; set; }

        [StringLength(50)]
        public string ModelRole1 { get; set; }

        /// <summary>
        /// Same4Bottom sits between the Top and Bottom groups and is not part of either group's
        /// numbered fields.
        /// </summary>
        public int? Same4Bottom { get; set; }

        [StringLength(50)]
        public string ProfileClass2 { get; set; }

        [StringLength(50)]
        public string ProfileType2 { get; set; }

        public int? BottomDoubleProfiles { get; set; }

        public int? BottomDoubleProfTypes { get; set; }

        public int? BottomFlipProfiles { get; set; }

        public double? Bottom_Gap { get; set; }

        public int? Rotate2 { get; set; }

        public int? Position2 { get; set; }

        [StringLength(50)]
        public string ModelRole2 { get; set; }

        [StringLength(50)]
        public string ProfileClass3 { get; set; }

        [StringLength(50)]
        public string ProfileType3 { get; set; }

        public int? DiagDoubleProfiles { get; set; }

        public int? DiagDoubleProfTypes { get; set; }

        public int? DiagFlipProfiles { get; set; }

        public double? DiagGap { get; set; }

        public int? Rotate3 { get; set; }

        public int? Position3 { get; set; }

        [StringLength(50)]
        public string ModelRole3 { get; set; }

        [StringLength(50)]
        public string ProfileClass4 { get; set; }

        [StringLength(50)]
        public string ProfileType4 { get; set; }

        public int? VertDoubleProfiles { get; set; }

        public int? VertDoubleProfTypes { get; set; }

        public int? VertFlipProfiles { get; set; }

        public double? VertGap { get; set; }

        public int? Rotate4 { get; set; }

        public int? Position4 { get; set; }

        [StringLength(50)]
        public string ModelRole4 { get; set; }

        /// <summary>
        /// ExtTop and ExtBottom are ints, while ExtLeft1, ExtRight1, ExtLeft2 and ExtRight2 above
        /// are doubles; the names are alike but the stored types differ.
        /// </summary>
        public int? ExtTop { get; set; }

        public int? ExtBottom { get; set; }

        /// <summary>
        /// The offsets come in Y and Z pairs per prefix in the order Top, Bottom, Vert, Diag, which
        /// differs from the Top, Bottom, Diag, Vert order of the profile groups above.
        /// </summary>
        public double? TopOffsetY { get; set; }

        public double? TopOffsetZ { get; set; }

        public double? BottomOffsetY { get; set; }

        public double? BottomOffsetZ { get; set; }

        public double? VertOffsetY { get; set; }

        public double? VertOffsetZ { get; set; }

        public double? DiagOffsetY { get; set; }

        public double? DiagOffsetZ { get; set; }
    }
}
