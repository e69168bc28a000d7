/*
 * Holds one rule row as a flat, behaviour-free record whose data annotations tell a mapper such as
 * Entity Framework about the key, column names and string lengths. Every value except Key is
 * nullable, so a null column comes back as null and not as 0 or an empty string. The bulk of the
 * class is three parallel groups of properties suffixed _0, _1 and _2. These are followed by
 * single-valued bolt, A-prefixed, stiffener and weld settings. Nothing here has to be called in
 * any order, but Key must be assigned before a new row is saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Each instance maps to one row identified by Key. Property names double as column names
    /// unless a Column attribute overrides them, so renaming a property without adding a Column
    /// attribute changes which column it reads and writes.
    /// </summary>
    public class RULE_TripleTubeBrace_Angle
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not produce this value, so the
        /// caller must set a unique Key before inserting. A new instance left at the Int32 default
        /// of 0 would be saved as 0, and a second such row would collide with it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 Key { get; set; }
        /// <summary>
        /// Comment is capped at 64 characters while the other free-text columns allow 128 or 80.
        /// DataAnnotations validation rejects longer strings, and schema generation that honours
        /// StringLength sizes the column to match.
        /// </summary>
        [StringLength(64)]
        public String? Comment { get; set; }
        [StringLength(128)]
        public String? Section { get; set; }
        /// <summary>
        /// The database column name contains a hyphen, which a C# identifier cannot. The Column
        /// attribute keeps the mapping, and without it the property would bind to a column
        /// literally named Tie_Beam.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public String? Tie_Beam { get; set; }
        /// <summary>
        /// Same hyphen-to-underscore mapping as Tie_Beam, for the second column of that name.
        /// </summary>
        [Column("Tie-Beam2")]
        [StringLength(128)]
        public String? Tie_Beam2 { get; set; }
        /// <summary>
        /// Same hyphen-to-underscore mapping as Tie_Beam, for the third column of that name.
        /// </summary>
        [Column("Tie-Beam3")]
        [StringLength(128)]
        public String? Tie_Beam3 { get; set; }
        /// <summary>
        /// Start of group _0, which is 48 properties running through BTWeldCoverTubeLoc_0. Groups
        /// _1 and _2 repeat the same names in the same order with only the suffix changed, so a
        /// field added to one group needs matching fields in the other two to keep them parallel.
        /// </summary>
        public Int32? BTSameAsFirst_0 { get; set; }
        public Int32? BTMadeOf_0 { get; set; }
        /// <summary>
        /// Section class and name are limited to 80 characters, like the other descriptive strings
        /// in each group.
        /// </summary>
        [StringLength(80)]
        public String? BTSectionClass_0 { get; set; }
        [StringLength(80)]
        public String? BTSectionName_0 { get; set; }
        public double? BTOffsetFromCenter_0 { get; set; }
        public double? BTThicknessTab_0 { get; set; }
        public double? BTThicknessCover_0 { get; set; }
        public Int32? BTCoverShape_0 { get; set; }
        public Int32? BTHeightLayout_0 { get; set; }
        public double? BTProjection_0 { get; set; }
        public double? BTHeight_0 { get; set; }
        public Int32? BTDistLayoutToEndPlate_0 { get; set; }
        public double? BTDistance_0 { get; set; }
        /// <summary>
        /// Some bolt properties in each group start with BLT rather than BT, so a search on the BT
        /// prefix alone misses them.
        /// </summary>
        public Int32? BLTBoltsSameAsFirst_0 { get; set; }
        public Int32? BTBoltsSquareTo_0 { get; set; }
        public Int32? BLTBoltsCutBackLayout_0 { get; set; }
        public double? BLTBoltsCutBack_0 { get; set; }
        public double? BLTBoltsEdgeDistBrace_0 { get; set; }
        public Int32? BTBoltsNumberAlong_0 { get; set; }
        public double? BLTBoltsIntermDistBraceAlong_0 { get; set; }
        public double? BTBoltsEdgeDistGusset_0 { get; set; }
        public double? BTBoltsEdgeDist_0 { get; set; }
        public Int32? BTBoltsNumberAcross_0 { get; set; }
        public double? BTBoltsIntermDistAcross_0 { get; set; }
        public double? BTBoltsWidth_0 { get; set; }
        public Int32? BTEPAllTheSame_0 { get; set; }
        public Int32? BTEPSameAsFirst_0 { get; set; }
        /// <summary>
        /// End-plate fields carry two indexes: the digit before the underscore runs 0 to 3 within a
        /// group, and the suffix after it picks the group. For example, BTEPLength2_1 is inner
        /// entry 2 of group 1, and BTEPWidth0_2 is inner entry 0 of group 2.
        /// </summary>
        public Int32? BTEPCornerShape0_0 { get; set; }
        public Int32? BTEPEqual0_0 { get; set; }
        public double? BTEPLength0_0 { get; set; }
        public double? BTEPWidth0_0 { get; set; }
        public Int32? BTEPCornerShape1_0 { get; set; }
        public Int32? BTEPEqual1_0 { get; set; }
        public double? BTEPLength1_0 { get; set; }
        public double? BTEPWidth1_0 { get; set; }
        public Int32? BTEPCornerShape2_0 { get; set; }
        public Int32? BTEPEqual2_0 { get; set; }
        public double? BTEPLength2_0 { get; set; }
        public double? BTEPWidth2_0 { get; set; }
        public Int32? BTEPCornerShape3_0 { get; set; }
        public Int32? BTEPEqual3_0 { get; set; }
        public double? BTEPLength3_0 { get; set; }
        public double? BTEPWidth3_0 { get; set; }
        /// <summary>
        /// The last five properties of group _0 cover bolt location and the cover weld sizes and
        /// locations; a thickness is stored as double and its location as an Int32 code.
        /// </summary>
        public Int32? BTBoltsLocation_0 { get; set; }
        public double? BTWeldCoverTabThick_0 { get; set; }
        public Int32? BTWeldCoverTabLoc_0 { get; set; }
        public double? BTWeldCoverTubeThick_0 { get; set; }
        public Int32? BTWeldCoverTubeLoc_0 { get; set; }
        /// <summary>
        /// Group _1 begins here and mirrors group _0 property for property.
        /// </summary>
        public Int32? BTSameAsFirst_1 { get; set; }
        public Int32? BTMadeOf_1 { get; set; }
        [StringLength(80)]
        public String? BTSectionClass_1 { get; set; }
        [StringLength(80)]
        public String? BTSectionName_1 { get; set; }
        public double? BTOffsetFromCenter_1 { get; set; }
        public double? BTThicknessTab_1 { get; set; }
        public double? BTThicknessCover_1 { get; set; }
        public Int32? BTCoverShape_1 { get; set; }
        public Int32? BTHeightLayout_1 { get; set; }
        public double? BTProjection_1 { get; set; }
        public double? BTHeight_1 { get; set; }
        public Int32? BTDistLayoutToEndPlate_1 { get; set; }
        public double? BTDistance_1 { get; set; }
        public Int32? BLTBoltsSameAsFirst_1 { get; set; }
        public Int32? BTBoltsSquareTo_1 { get; set; }
        public Int32? BLTBoltsCutBackLayout_1 { get; set; }
        public double? BLTBoltsCutBack_1 { get; set; }
        public double? BLTBoltsEdgeDistBrace_1 { get; set; }
        public Int32? BTBoltsNumberAlong_1 { get; set; }
        public double? BLTBoltsIntermDistBraceAlong_1 { get; set; }
        public double? BTBoltsEdgeDistGusset_1 { get; set; }
        public double? BTBoltsEdgeDist_1 { get; set; }
        public Int32? BTBoltsNumberAcross_1 { get; set; }
        public double? BTBoltsIntermDistAcross_1 { get; set; }
        public double? BTBoltsWidth_1 { get; set; }
        public Int32? BTEPAllTheSame_1 { get; set; }
        /// <summary>
        /// Within each group, BTEPAllTheSame and BTEPSameAsFirst are stored as plain Int32 values.
        /// The class does not tie them to the four inner end-plate entries that follow, so any
        /// value or null is accepted.
        /// </summary>
        public Int32? BTEPSameAsFirst_1 { get; set; }
        public Int32? BTEPCornerShape0_1 { get; set; }
        public Int32? BTEPEqual0_1 { get; set; }
        public double? BTEPLength0_1 { get; set; }
        public double? BTEPWidth0_1 { get; set; }
        public Int32? BTEPCornerShape1_1 { get; set; }
        public Int32? BTEPEqual1_1 { get; set; }
        public double? BTEPLength1_1 { get; set; }
        public double? BTEPWidth1_1 { get; set; }
        public Int32? BTEPCornerShape2_1 { get; set; }
        public Int32? BTEPEqual2_1 { get; set; }
        public double? BTEPLength2_1 { get; set; }
        public double? BTEPWidth2_1 { get; set; }
        public Int32? BTEPCornerShape3_1 { get; set; }
        public Int32? BTEPEqual3_1 { get; set; }
        public double? BTEPLength3_1 { get; set; }
        public double? BTEPWidth3_1 { get; set; }
        public Int32? BTBoltsLocation_1 { get; set; }
        public double? BTWeldCoverTabThick_1 { get; set; }
        public Int32? BTWeldCoverTabLoc_1 { get; set; }
        public double? BTWeldCoverTubeThick_1 { get; set; }
        public Int32? BTWeldCoverTubeLoc_1 { get; set; }
        /// <summary>
        /// Group _2 begins here and mirrors groups _0 and _1.
        /// </summary>
        public Int32? BTSameAsFirst_2 { get; set; }
        public Int32? BTMadeOf_2 { get; set; }
        [StringLength(80)]
        public String? BTSectionClass_2 { get; set; }
        [StringLength(80)]
        public String? BTSectionName_2 { get; set; }
        public double? BTOffsetFromCenter_2 { get; set; }
        public double? BTThicknessTab_2 { get; set; }
        public double? BTThicknessCover_2 { get; set; }
        public Int32? BTCoverShape_2 { get; set; }
        public Int32? BTHeightLayout_2 { get; set; }
        public double? BTProjection_2 { get; set; }
        public double? BTHeight_2 { get; set; }
        public Int32? BTDistLayoutToEndPlate_2 { get; set; }
        public double? BTDistance_2 { get; set; }
        public Int32? BLTBoltsSameAsFirst_2 { get; set; }
        public Int32? BTBoltsSquareTo_2 { get; set; }
        public Int32? BLTBoltsCutBackLayout_2 { get; set; }
        public double? BLTBoltsCutBack_2 { get; set; }
        public double? BLTBoltsEdgeDistBrace_2 { get; set; }
        public Int32? BTBoltsNumberAlong_2 { get; set; }
        public double? BLTBoltsIntermDistBraceAlong_2 { get; set; }
        public double? BTBoltsEdgeDistGusset_2 { get; set; }
        public double? BTBoltsEdgeDist_2 { get; set; }
        public Int32? BTBoltsNumberAcross_2 { get; set; }
        public double? BTBoltsIntermDistAcross_2 { get; set; }
        public double? BTBoltsWidth_2 { get; set; }
        public Int32? BTEPAllTheSame_2 { get; set; }
        public Int32? BTEPSameAsFirst_2 { get; set; }
        public Int32? BTEPCornerShape0_2 { get; set; }
        public Int32? BTEPEqual0_2 { get; set; }
        public double? BTEPLength0_2 { get; set; }
        public double? BTEPWidth0_2 { get; set; }
        public Int32? BTEPCornerShape1_2 { get; set; }
        public Int32? BTEPEqual1_2 { get; set; }
        public double? BTEPLength1_2 { get; set; }
        public double? BTEPWidth1_2 { get; set; }
        public Int32? BTEPCornerShape2_2 { get; set; }
        public Int32? BTEPEqual2_2 { get; set; }
        public double? BTEPLength2_2 { get; set; }
        public double? BTEPWidth2_2 { get; set; }
        public Int32? BTEPCornerShape3_2 { get; set; }
        public Int32? BTEPEqual3_2 { get; set; }
        public double? BTEPLength3_2 { get; set; }
        public double? BTEPWidth3_2 { get; set; }
        public Int32? BTBoltsLocation_2 { get; set; }
        public double? BTWeldCoverTabThick_2 { get; set; }
        public Int32? BTWeldCoverTabLoc_2 { get; set; }
        public double? BTWeldCoverTubeThick_2 { get; set; }
        public Int32? BTWeldCoverTubeLoc_2 { get; set; }
        /// <summary>
        /// From here on, properties have no group suffix and hold a single value per row, stored
        /// once rather than three times.
        /// </summary>
        public double? BTBoltsDiameter { get; set; }
        [StringLength(80)]
        public String? BTBoltsType { get; set; }
        [StringLength(80)]
        public String? BTBoltsGrade { get; set; }
        [StringLength(80)]
        public String? BTBoltsAssembly { get; set; }
        /// <summary>
        /// Stored as an Int32, not a bool, so values other than 0 and 1 and null all round-trip
        /// unchanged.
        /// </summary>
        public Int32? BTBoltsInvert { get; set; }
        /// <summary>
        /// Properties prefixed A form their own block with their own bolt diameter, type, grade and
        /// assembly, separate from the unsuffixed BT bolt settings above.
        /// </summary>
        [StringLength(80)]
        public String? ASectionClass { get; set; }
        [StringLength(80)]
        public String? ASectionSize { get; set; }
        /// <summary>
        /// Side, position, flip, layout and connection choices are stored as integer codes, and
        /// nothing in this class limits their range.
        /// </summary>
        public Int32? ALongLegSide { get; set; }
        public Int32? APosition { get; set; }
        public Int32? AFlipAngle { get; set; }
        public Int32? ALengthLayout { get; set; }
        public double? ALength { get; set; }
        public double? AProjection1 { get; set; }
        public double? AProjection2 { get; set; }
        public Int32? AConnectionType { get; set; }
        /// <summary>
        /// Like BTBoltsDiameter, this is a double with no unit recorded or checked on the row.
        /// </summary>
        public double? ABoltsDiameter { get; set; }
        [StringLength(80)]
        public String? ABoltsType { get; set; }
        [StringLength(80)]
        public String? ABoltsGrade { get; set; }
        [StringLength(80)]
        public String? ABoltsAssembly { get; set; }
        public Int32? AInvertBolts { get; set; }
        public Int32? ALocation { get; set; }
        public double? AWeldSize { get; set; }
        /// <summary>
        /// Along-direction bolt count and distances are followed by the gauge-line flag, back mark
        /// and across-direction count and spacing. The count and distance fields are independent
        /// columns, so the class does not check them against each other.
        /// </summary>
        public Int32? ABoltLayoutAlong { get; set; }
        public Int32? ABoltsNumberAlong { get; set; }
        public double? AEdgeDistAlong { get; set; }
        public double? AIntermDistAlong { get; set; }
        public Int32? ABoltsOnGaugelines { get; set; }
        public double? ABackMark { get; set; }
        public Int32? ABoltsNumberAcross { get; set; }
        public double? AIntermDistAcross { get; set; }
        /// <summary>
        /// Stiffeners 1 to 3 each store a type, thickness and length. Only stiffeners 1 and 2 have
        /// a Sloped flag, so stiffener 3 has no column for it.
        /// </summary>
        public Int32? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public Int32? SlopedStiffener1 { get; set; }
        public Int32? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public Int32? SlopedStiffener2 { get; set; }
        public Int32? Stiffener3Type { get; set; }
        public double? Stiffener3Thickness { get; set; }
        public double? Stiffener3Length { get; set; }
        /// <summary>
        /// The justification values for all three stiffeners are grouped together here rather than
        /// next to each stiffener's other fields.
        /// </summary>
        public Int32? Stiffener1Justification { get; set; }
        public Int32? Stiffener2Justification { get; set; }
        public Int32? Stiffener3Justification { get; set; }
        /// <summary>
        /// Weld thickness and type are stored separately for web and flange, each thickness as a
        /// double and each type as an Int32 code.
        /// </summary>
        public double? WeldThicknessWeb { get; set; }
        public Int32? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public Int32? WeldAtFlangeType { get; set; }
        /// <summary>
        /// Corner finish is an integer code and chamfer size a double. Both may be null
        /// independently, so a row can hold a chamfer size whatever finish code is set.
        /// </summary>
        public Int32? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
