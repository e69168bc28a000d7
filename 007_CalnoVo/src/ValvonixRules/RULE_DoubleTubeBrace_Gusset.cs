/*
 * Maps one row of a rules table to an object through data-annotation attributes, where each public
 * property is a column and attributes set the key, column names and string lengths. The class
 * holds data only and has no methods, so the meaning of the coded integer fields and any defaults
 * for null values live in the code that reads it. Properties ending in _0 and _1 form two parallel
 * groups with the same names and types. The fields after them appear once per row. Every numeric
 * property is a nullable type, so any of those columns may hold no value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Nothing here checks ranges or links between fields, so an integer column accepts any value,
    /// and a group's fields are read independently of its other fields.
    /// </summary>
    public class RULE_DoubleTubeBrace_Gusset
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not create this value, so the
        /// caller must set a unique Key before inserting. An unset int is 0, so two new rows both
        /// left unset would both try to save Key 0 and collide.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// StringLength caps the length for both validation and column size, so a 65-character
        /// Comment fails while 64 passes. It does not make the value required, so null is still
        /// allowed.
        /// </summary>
        [StringLength(64)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        /// <summary>
        /// The Column attribute is needed because a hyphen cannot appear in a C# identifier. The
        /// property can be renamed freely, but changing the quoted name breaks the mapping to the
        /// existing column.
        /// </summary>
        [Column("Tie-Beam"), StringLength(128)]
        public string Tie_Beam { get; set; }
        [Column("Tie-Beam2"), StringLength(128)]
        public string Tie_Beam2 { get; set; }
        /// <summary>
        /// The _0 group starts here and ends with BTWeldCoverTubeLoc_0. Its layout is repeated
        /// exactly by the _1 group.
        /// </summary>
        public int? BTSameAsFirst_0 { get; set; }
        public int? BTMadeOf_0 { get; set; }
        [StringLength(80)]
        public string BTSectionClass_0 { get; set; }
        [StringLength(80)]
        public string BTSectionName_0 { get; set; }
        public double? BTOffsetFromCenter_0 { get; set; }
        public double? BTThicknessTab_0 { get; set; }
        public double? BTThicknessCover_0 { get; set; }
        public int? BTCoverShape_0 { get; set; }
        public int? BTHeightLayout_0 { get; set; }
        public double? BTProjection_0 { get; set; }
        public double? BTHeight_0 { get; set; }
        public int? BTDistLayoutToEndPlate_0 { get; set; }
        public double? BTDistance_0 { get; set; }
        /// <summary>
        /// The bolt fields in each group mix the BLT and BT prefixes, so a search on one prefix
        /// finds only part of them.
        /// </summary>
        public int? BLTBoltsSameAsFirst_0 { get; set; }
        public int? BTBoltsSquareTo_0 { get; set; }
        public int? BLTBoltsCutBackLayout_0 { get; set; }
        public double? BLTBoltsCutBack_0 { get; set; }
        public double? BLTBoltsEdgeDistBrace_0 { get; set; }
        public int? BTBoltsNumberAlong_0 { get; set; }
        public double? BLTBoltsIntermDistBraceAlong_0 { get; set; }
        public double? BTBoltsEdgeDistGusset_0 { get; set; }
        public double? BTBoltsEdgeDist_0 { get; set; }
        public int? BTBoltsNumberAcross_0 { get; set; }
        public double? BTBoltsIntermDistAcross_0 { get; set; }
        public double? BTBoltsWidth_0 { get; set; }
        /// <summary>
        /// The digit before the group suffix is a second index. For example, BTEPLength2_1 is entry
        /// 2 of the _1 group, giving four indexed sets, 0 to 3, per group.
        /// </summary>
        public int? BTEPAllTheSame_0 { get; set; }
        public int? BTEPSameAsFirst_0 { get; set; }
        public int? BTEPCornerShape0_0 { get; set; }
        public int? BTEPEqual0_0 { get; set; }
        public double? BTEPLength0_0 { get; set; }
        public double? BTEPWidth0_0 { get; set; }
        public int? BTEPCornerShape1_0 { get; set; }
        public int? BTEPEqual1_0 { get; set; }
        public double? BTEPLength1_0 { get; set; }
        public double? BTEPWidth1_0 { get; set; }
        public int? BTEPCornerShape2_0 { get; set; }
        public int? BTEPEqual2_0 { get; set; }
        public double? BTEPLength2_0 { get; set; }
        public double? BTEPWidth2_0 { get; set; }
        public int? BTEPCornerShape3_0 { get; set; }
        public int? BTEPEqual3_0 { get; set; }
        public double? BTEPLength3_0 { get; set; }
        public double? BTEPWidth3_0 { get; set; }
        public int? BTBoltsLocation_0 { get; set; }
        public double? BTWeldCoverTabThick_0 { get; set; }
        public int? BTWeldCoverTabLoc_0 { get; set; }
        public double? BTWeldCoverTubeThick_0 { get; set; }
        public int? BTWeldCoverTubeLoc_0 { get; set; }
        /// <summary>
        /// The _1 group mirrors the _0 group one for one, so adding or removing a field in one
        /// group means doing the same in the other to keep the two parallel.
        /// </summary>
        public int? BTSameAsFirst_1 { get; set; }
        public int? BTMadeOf_1 { get; set; }
        [StringLength(80)]
        public string BTSectionClass_1 { get; set; }
        [StringLength(80)]
        public string BTSectionName_1 { get; set; }
        public double? BTOffsetFromCenter_1 { get; set; }
        public double? BTThicknessTab_1 { get; set; }
        public double? BTThicknessCover_1 { get; set; }
        public int? BTCoverShape_1 { get; set; }
        public int? BTHeightLayout_1 { get; set; }
        public double? BTProjection_1 { get; set; }
        public double? BTHeight_1 { get; set; }
        public int? BTDistLayoutToEndPlate_1 { get; set; }
        public double? BTDistance_1 { get; set; }
        public int? BLTBoltsSameAsFirst_1 { get; set; }
        public int? BTBoltsSquareTo_1 { get; set; }
        public int? BLTBoltsCutBackLayout_1 { get; set; }
        public double? BLTBoltsCutBack_1 { get; set; }
        public double? BLTBoltsEdgeDistBrace_1 { get; set; }
        public int? BTBoltsNumberAlong_1 { get; set; }
        public double? BLTBoltsIntermDistBraceAlong_1 { get; set; }
        public double? BTBoltsEdgeDistGusset_1 { get; set; }
        public double? BTBoltsEdgeDist_1 { get; set; }
        public int? BTBoltsNumberAcross_1 { get; set; }
        public double? BTBoltsIntermDistAcross_1 { get; set; }
        public double? BTBoltsWidth_1 { get; set; }
        public int? BTEPAllTheSame_1 { get; set; }
        public int? BTEPSameAsFirst_1 { get; set; }
        public int? BTEPCornerShape0_1 { get; set; }
        public int? BTEPEqual0_1 { get; set; }
        public double? BTEPLength0_1 { get; set; }
        public double? BTEPWidth0_1 { get; set; }
        public int? BTEPCornerShape1_1 { get; set; }
        public int? BTEPEqual1_1 { get; set; }
        public double? BTEPLength1_1 { get; set; }
        public double? BTEPWidth1_1 { get; set; }
        public int? BTEPCornerShape2_1 { get; set; }
        public int? BTEPEqual2_1 { get; set; }
        public double? BTEPLength2_1 { get; set; }
        public double? BTEPWidth2_1 { get; set; }
        public int? BTEPCornerShape3_1 { get; set; }
        public int? BTEPEqual3_1 { get; set; }
        public double? BTEPLength3_1 { get; set; }
        public double? BTEPWidth3_1 { get; set; }
        public int? BTBoltsLocation_1 { get; set; }
        public double? BTWeldCoverTabThick_1 { get; set; }
        public int? BTWeldCoverTabLoc_1 { get; set; }
        public double? BTWeldCoverTubeThick_1 { get; set; }
        public int? BTWeldCoverTubeLoc_1 { get; set; }
        /// <summary>
        /// These bolt fields have no group suffix, so a row holds one diameter, type, grade and
        /// assembly, not one per group.
        /// </summary>
        public double? BTBoltsDiameter { get; set; }
        [StringLength(80)]
        public string BTBoltsType { get; set; }
        [StringLength(80)]
        public string BTBoltsGrade { get; set; }
        [StringLength(80)]
        public string BTBoltsAssembly { get; set; }
        public int? BTBoltsInvert { get; set; }
        public double? GWeldGussetMainThick { get; set; }
        public int? GWeldGussetMainLoc { get; set; }
        /// <summary>
        /// The GStiff fields form their own _0 and _1 groups. Each group has two numbered offset
        /// and width sets, 1 and 2, that share one thickness.
        /// </summary>
        public int? GStiffSameAsFirst_0 { get; set; }
        public int? GStiffCreate_0 { get; set; }
        public double? GStiffThickness_0 { get; set; }
        public double? GStiffOffsetMain1_0 { get; set; }
        public double? GStiffOffsetSec1_0 { get; set; }
        public double? GStiffWidth1_0 { get; set; }
        public double? GStiffOffsetMain2_0 { get; set; }
        public double? GStiffOffsetSec2_0 { get; set; }
        public double? GStiffWidth2_0 { get; set; }
        /// <summary>
        /// The second GStiff group repeats the first field for field.
        /// </summary>
        public int? GStiffSameAsFirst_1 { get; set; }
        public int? GStiffCreate_1 { get; set; }
        public double? GStiffThickness_1 { get; set; }
        public double? GStiffOffsetMain1_1 { get; set; }
        public double? GStiffOffsetSec1_1 { get; set; }
        public double? GStiffWidth1_1 { get; set; }
        public double? GStiffOffsetMain2_1 { get; set; }
        public double? GStiffOffsetSec2_1 { get; set; }
        public double? GStiffWidth2_1 { get; set; }
        /// <summary>
        /// The EP fields appear once per row and are not split into groups.
        /// </summary>
        public int? EPCreateEndPlate { get; set; }
        public double? EPThickness { get; set; }
        public int? EPWidthLayout { get; set; }
        public double? EPWidth { get; set; }
        public double? EPWidthOffset1 { get; set; }
        public double? EPWidthOffset2 { get; set; }
        /// <summary>
        /// Width and length each pair a layout code with a value and two offsets. The code decides
        /// how these relate, which is not defined here.
        /// </summary>
        public int? EPLengthLayout { get; set; }
        public double? EPLength { get; set; }
        public double? EPLengthOffset1 { get; set; }
        public double? EPLengthOffset2 { get; set; }
        public int? EPBoltsLayout { get; set; }
        public int? EPBoltsOnGaugeLines { get; set; }
        public double? EPGauge { get; set; }
        public double? EPEdgeDist1 { get; set; }
        public double? EPEdgeDist2 { get; set; }
        public double? EPOffsetAcross { get; set; }
        public int? EPNumberAlong { get; set; }
        public double? EPIntermDistAlong { get; set; }
        public double? EPEdgeDist3 { get; set; }
        public double? EPEdgeDist4 { get; set; }
        public double? EPOffsetAlong { get; set; }
        /// <summary>
        /// The EP bolt specification is separate from the BT bolt fields above, so the two can
        /// differ within one row. The string fields in both sets are capped at 80 characters.
        /// </summary>
        public double? EPBoltsDiameter { get; set; }
        [StringLength(80)]
        public string EPBoltsType { get; set; }
        [StringLength(80)]
        public string EPBoltsGrade { get; set; }
        [StringLength(80)]
        public string EPBoltsAssembly { get; set; }
        /// <summary>
        /// The slot fields are plain values. Whether they apply depends on how the reader
        /// interprets EPSlottedParts.
        /// </summary>
        public int? EPSlottedParts { get; set; }
        public int? EPSlotDirection { get; set; }
        public double? EPSlotOffset { get; set; }
        public double? EPSlotLength { get; set; }
        /// <summary>
        /// The single-valued G fields begin here.
        /// </summary>
        public int? GPosition { get; set; }
        public int? GHeightDistanceLayout { get; set; }
        public double? GProjectionH1 { get; set; }
        public double? GProjectionH2 { get; set; }
        public double? GHeight { get; set; }
        public double? GProjectionAtMain { get; set; }
        public double? GGap { get; set; }
        public int? GContourParallel { get; set; }
        public double? GThickness { get; set; }
        public int? GGShape { get; set; }
        public int? GWidthDistanceLayout { get; set; }
        /// <summary>
        /// There are four numbered projections alongside separate upper, lower and total widths,
        /// and no rule here keeps these widths consistent with each other.
        /// </summary>
        public double? GProjection1 { get; set; }
        public double? GProjection2 { get; set; }
        public double? GProjection3 { get; set; }
        public double? GProjection4 { get; set; }
        public double? GUpperWidth { get; set; }
        public double? GLowerWidth { get; set; }
        public double? GTotalWidth { get; set; }
        /// <summary>
        /// The three stiffeners are numbered in the name rather than by suffix. Only stiffeners 1
        /// and 2 have a Sloped field.
        /// </summary>
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }
        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }
        public int? Stiffener3Type { get; set; }
        public double? Stiffener3Thickness { get; set; }
        public double? Stiffener3Length { get; set; }
        /// <summary>
        /// Justification exists for all three stiffeners and is stored apart from each stiffener's
        /// other fields.
        /// </summary>
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        public int? Stiffener3Justification { get; set; }
        /// <summary>
        /// Web and flange welds each pair a thickness with a type code.
        /// </summary>
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        /// <summary>
        /// StiffCornerFinish is a code and StiffChamferSize is a size. Nothing here links the two,
        /// so a size can be stored whatever the finish code holds.
        /// </summary>
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
