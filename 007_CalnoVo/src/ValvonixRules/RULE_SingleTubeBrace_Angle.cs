/*
 * Describes one row of settings for a single-tube brace angle as a plain entity class with no
 * behaviour. Each field is an auto-property, and the data-annotation attributes tell the mapper
 * and validator about the key, column names and text limits. Nearly every field is nullable, so a
 * row can leave any setting unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_SingleTubeBrace_Angle
    {
        /// <summary>
        /// The key is not database-generated, so the caller must assign a unique Key before
        /// inserting. An unset Key is 0, and a second row with the same value clashes with the
        /// first on save.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int32 Key { get; set; }

        /// <summary>
        /// StringLength caps the text at 64 characters. Annotation validation rejects longer
        /// values, and schema generation may size the column to match.
        /// </summary>
        [StringLength(64)]
        public String Comment { get; set; }

        [StringLength(128)]
        public String Section { get; set; }

        /// <summary>
        /// Tie-Beam is not a valid C# identifier, so the property uses an underscore and Column
        /// maps it to the hyphenated column name. Renaming the property is harmless, but editing
        /// the attribute points it at a different column.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam")]
        public String Tie_Beam { get; set; }

        /// <summary>
        /// Fields ending in _0 form one group of settings. Because they are Int32? or Double?, a
        /// database null reads back as null rather than 0, so consumers must handle missing values.
        /// </summary>
        public Int32? BTSameAsFirst_0 { get; set; }

        public Int32? BTMadeOf_0 { get; set; }

        [StringLength(80)]
        public String BTSectionClass_0 { get; set; }

        [StringLength(80)]
        public String BTSectionName_0 { get; set; }

        public Double? BTOffsetFromCenter_0 { get; set; }

        public Double? BTThicknessTab_0 { get; set; }

        public Double? BTThicknessCover_0 { get; set; }

        public Int32? BTCoverShape_0 { get; set; }

        public Int32? BTHeightLayout_0 { get; set; }

        public Double? BTProjection_0 { get; set; }

        public Double? BTHeight_0 { get; set; }

        public Int32? BTDistLayoutToEndPlate_0 { get; set; }

        public Double? BTDistance_0 { get; set; }

        public Int32? BLTBoltsSameAsFirst_0 { get; set; }

        public Int32? BTBoltsSquareTo_0 { get; set; }

        public Int32? BLTBoltsCutBackLayout_0 { get; set; }

        public Double? BLTBoltsCutBack_0 { get; set; }

        public Double? BLTBoltsEdgeDistBrace_0 { get; set; }

        public Int32? BTBoltsNumberAlong_0 { get; set; }

        public Double? BLTBoltsIntermDistBraceAlong_0 { get; set; }

        public Double? BTBoltsEdgeDistGusset_0 { get; set; }

        public Double? BTBoltsEdgeDist_0 { get; set; }

        public Int32? BTBoltsNumberAcross_0 { get; set; }

        public Double? BTBoltsIntermDistAcross_0 { get; set; }

        public Double? BTBoltsWidth_0 { get; set; }

        public Int32? BTEPAllTheSame_0 { get; set; }

        public Int32? BTEPSameAsFirst_0 { get; set; }

        /// <summary>
        /// Four numbered sets, 0 through 3, repeat the same CornerShape, Equal, Length and Width
        /// fields. A change to one set usually needs the same change in the other three to keep the
        /// columns parallel.
        /// </summary>
        public Int32? BTEPCornerShape0_0 { get; set; }

        public Int32? BTEPEqual0_0 { get; set; }

        public Double? BTEPLength0_0 { get; set; }

        public Double? BTEPWidth0_0 { get; set; }

        public Int32? BTEPCornerShape1_0 { get; set; }

        public Int32? BTEPEqual1_0 { get; set; }

        public Double? BTEPLength1_0 { get; set; }

        public Double? BTEPWidth1_0 { get; set; }

        public Int32? BTEPCornerShape2_0 { get; set; }

        public Int32? BTEPEqual2_0 { get; set; }

        public Double? BTEPLength2_0 { get; set; }

        public Double? BTEPWidth2_0 { get; set; }

        public Int32? BTEPCornerShape3_0 { get; set; }

        public Int32? BTEPEqual3_0 { get; set; }

        public Double? BTEPLength3_0 { get; set; }

        public Double? BTEPWidth3_0 { get; set; }

        public Int32? BTBoltsLocation_0 { get; set; }

        public Double? BTWeldCoverTabThick_0 { get; set; }

        public Int32? BTWeldCoverTabLoc_0 { get; set; }

        public Double? BTWeldCoverTubeThick_0 { get; set; }

        public Int32? BTWeldCoverTubeLoc_0 { get; set; }

        /// <summary>
        /// From here on the names drop the _0 suffix and hold one value per row rather than per
        /// group.
        /// </summary>
        public Double? BTBoltsDiameter { get; set; }

        [StringLength(80)]
        public String BTBoltsType { get; set; }

        [StringLength(80)]
        public String BTBoltsGrade { get; set; }

        [StringLength(80)]
        public String BTBoltsAssembly { get; set; }

        public Int32? BTBoltsInvert { get; set; }

        /// <summary>
        /// The A-prefixed fields below form their own group, with a section class and size limited
        /// to 80 characters each.
        /// </summary>
        [StringLength(80)]
        public String ASectionClass { get; set; }

        [StringLength(80)]
        public String ASectionSize { get; set; }

        public Int32? ALongLegSide { get; set; }

        public Int32? AOrientation { get; set; }

        public Int32? APosition { get; set; }

        public Int32? AFlipAngle { get; set; }

        public Double? ALength { get; set; }

        public Double? AProjection1 { get; set; }

        public Double? AProjection2 { get; set; }

        public Int32? AConnectionType { get; set; }

        public Double? ABoltsDiameter { get; set; }

        [StringLength(80)]
        public String ABoltsType { get; set; }

        [StringLength(80)]
        public String ABoltsGrade { get; set; }

        [StringLength(80)]
        public String ABoltsAssembly { get; set; }

        public Int32? AInvertBolts { get; set; }

        public Int32? ALocation { get; set; }

        public Double? AWeldSize { get; set; }

        public Int32? ABoltLayoutAlong { get; set; }

        public Int32? ABoltsNumberAlong { get; set; }

        public Double? AEdgeDistAlong { get; set; }

        public Double? AIntermDistAlong { get; set; }

        public Int32? ABoltsOnGaugelines { get; set; }

        public Double? ABackMark { get; set; }

        public Int32? ABoltsNumberAcross { get; set; }

        public Double? AIntermDistAcross { get; set; }

        /// <summary>
        /// Stiffener1 and Stiffener2 share the same Type, Thickness, Length, Sloped and
        /// Justification fields. The two justification fields are listed after both stiffeners
        /// rather than inside each set.
        /// </summary>
        public Int32? Stiffener1Type { get; set; }

        public Double? Stiffener1Thickness { get; set; }

        public Double? Stiffener1Length { get; set; }

        public Int32? SlopedStiffener1 { get; set; }

        public Int32? Stiffener2Type { get; set; }

        public Double? Stiffener2Thickness { get; set; }

        public Double? Stiffener2Length { get; set; }

        public Int32? SlopedStiffener2 { get; set; }

        public Int32? Stiffener1Justification { get; set; }

        public Int32? Stiffener2Justification { get; set; }

        public Double? WeldThicknessWeb { get; set; }

        public Int32? WeldAtWebType { get; set; }

        public Double? WeldThicknessFlange { get; set; }

        public Int32? WeldAtFlangeType { get; set; }

        /// <summary>
        /// This is the only Int16? field, so its column type differs from the Int32? fields.
        /// Widening it changes the mapped type and what values the column accepts.
        /// </summary>
        public Int16? StiffCornerFinish { get; set; }

        /// <summary>
        /// StiffChamferSize is nullable like its neighbours, so a row with no chamfer size stores
        /// null here.
        /// </summary>
        public Double? StiffChamferSize { get; set; }
    }
}
