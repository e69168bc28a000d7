/*
 * Holds the settings of one triple tube brace gusset rule as one row of nullable properties, with
 * no methods or logic of its own. Entity Framework data annotations map it to a table: Key is the
 * primary key, Column gives three properties hyphenated column names, and StringLength caps text
 * values. Three blocks of brace settings repeat the same fields with the suffixes _0, _1 and _2.
 * Single shared groups for bolts, welds, stiffeners, end plate and general gusset geometry follow
 * them. The class checks no range and keeps no consistency between fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Key is the primary key and is marked as not generated by the database, so callers must set
    /// it before insert: left unset it stays 0, and a second unset row would collide on the same
    /// key. Every other property is nullable, so a column with no value reads back as null, not as
    /// 0 or an empty string.
    /// </summary>
    public class RULE_TripleTubeBrace_Gusset
    {
        //Attributes of Conn_BTubeBrace: BX Run - BX

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// DataAnnotations validation rejects a Comment longer than 64 characters, and Entity
        /// Framework uses the same figure as the column's maximum length. A 65-character string can
        /// still be assigned in C# but fails those checks.
        /// </summary>
        [StringLength(64)]
        public string? Comment { get; set; }

        // CONNECTION ID

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// A C# identifier cannot contain a hyphen, so the Column attribute maps this property to
        /// the column named Tie-Beam. Renaming the property keeps the mapping as long as the
        /// attribute stays, while editing the attribute string changes which column is read.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// Uses the same mapping pattern for Tie-Beam2. This column numbering starts with an
        /// unnumbered first column, unlike the property blocks below, which start at _0.
        /// </summary>
        [Column("Tie-Beam2")]
        [StringLength(128)]
        public string? Tie_Beam2 { get; set; }

        [Column("Tie-Beam3")]
        [StringLength(128)]
        public string? Tie_Beam3 { get; set; }

        // GENERAL Gusset Paameters

        public int? BTSameAsFirst_0 { get; set; }

        /// <summary>
        /// The _0 block runs from BTSameAsFirst_0 to BTWeldCoverTubeLoc_0, and the _1 and _2 blocks
        /// repeat exactly the same names and types. Adding or retyping a field in one block without
        /// the others leaves the blocks out of step for any code that reads them by suffix.
        /// </summary>
        public int? BTMadeOf_0 { get; set; }

        /// <summary>
        /// Section class and name are limited to 80 characters each, unlike the 128 allowed for
        /// Section and the tie-beam columns. A 100-character value therefore fits Section but fails
        /// here.
        /// </summary>
        [StringLength(80)]
        public string? BTSectionClass_0 { get; set; }

        [StringLength(80)]
        public string? BTSectionName_0 { get; set; }

        /// <summary>
        /// Sizes and distances are stored as double? and settings with discrete values as int?, so
        /// an unset value stays null and remains distinct from an explicit 0.
        /// </summary>
        public double? BTOffsetFromCenter_0 { get; set; }

        public double? BTThicknessTab_0 { get; set; }

        public double? BTThicknessCover_0 { get; set; }

        /// <summary>
        /// Shapes, layouts and locations are plain integer codes with no enum or range check here.
        /// Any int value, including one outside the expected set, is stored unchanged.
        /// </summary>
        public int? BTCoverShape_0 { get; set; }

        public int? BTHeightLayout_0 { get; set; }

        public double? BTProjection_0 { get; set; }

        public double? BTHeight_0 { get; set; }

        public int? BTDistLayoutToEndPlate_0 { get; set; }

        public double? BTDistance_0 { get; set; }

        // BOLTS TO BRACE Attributes

        public int? BLTBoltsSameAsFirst_0 { get; set; }

        /// <summary>
        /// Without a Column attribute, Entity Framework by convention looks for a column with the
        /// property's own name. The mixed BT and BLT prefixes in this group therefore name distinct
        /// columns, and renaming one changes the column it maps to unless it is configured
        /// elsewhere.
        /// </summary>
        public int? BTBoltsSquareTo_0 { get; set; }

        public int? BLTBoltsCutBackLayout_0 { get; set; }

        public double? BLTBoltsCutBack_0 { get; set; }

        public double? BLTBoltsEdgeDistBrace_0 { get; set; }

        /// <summary>
        /// Bolt counts are int? while their spacings and edge distances are double?. Nothing here
        /// ties a count to its spacing, so a null count beside a set spacing can be stored.
        /// </summary>
        public int? BTBoltsNumberAlong_0 { get; set; }

        public double? BLTBoltsIntermDistBraceAlong_0 { get; set; }

        public double? BTBoltsEdgeDistGusset_0 { get; set; }

        public double? BTBoltsEdgeDist_0 { get; set; }

        public int? BTBoltsNumberAcross_0 { get; set; }

        public double? BTBoltsIntermDistAcross_0 { get; set; }

        public double? BTBoltsWidth_0 { get; set; }

        // ENDPLATE ATTRIBUTES

        public int? BTEPAllTheSame_0 { get; set; }

        public int? BTEPSameAsFirst_0 { get; set; }

        /// <summary>
        /// The end plate fields repeat four times, with an index from 0 to 3 placed before the
        /// block suffix. For example, BTEPLength2_1 is the third of four end plate lengths in block
        /// _1, and each block carries sixteen of these indexed fields.
        /// </summary>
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

        /// <summary>
        /// Although it is named as a bolt field, it sits among the end plate fields. Its column is
        /// matched by name, not by position in the class.
        /// </summary>
        public int? BTBoltsLocation_0 { get; set; }

        // WELD TO GUSSET Attributes

        public double? BTWeldCoverTabThick_0 { get; set; }

        /// <summary>
        /// Each weld in this group is a thickness value paired with an integer location code, first
        /// for the cover-to-tab weld and then for the cover-to-tube weld.
        /// </summary>
        public int? BTWeldCoverTabLoc_0 { get; set; }

        public double? BTWeldCoverTubeThick_0 { get; set; }

        public int? BTWeldCoverTubeLoc_0 { get; set; }







        /// <summary>
        /// Starts the _1 block, which mirrors the _0 block field for field with the _1 suffix.
        /// </summary>
        public int? BTSameAsFirst_1 { get; set; }

        public int? BTMadeOf_1 { get; set; }

        [StringLength(80)]
        public string? BTSectionClass_1 { get; set; }

        [StringLength(80)]
        public string? BTSectionName_1 { get; set; }

        public double? BTOffsetFromCenter_1 { get; set; }

        public double? BTThicknessTab_1 { get; set; }

        public double? BTThicknessCover_1 { get; set; }

        public int? BTCoverShape_1 { get; set; }

        public int? BTHeightLayout_1 { get; set; }

        public double? BTProjection_1 { get; set; }

        public double? BTHeight_1 { get; set; }

        public int? BTDistLayoutToEndPlate_1 { get; set; }

        public double? BTDistance_1 { get; set; }

        // BOLTS TO BRACE Attributes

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

        // ENDPLATE ATTRIBUTES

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

        // WELD TO GUSSET Attributes

        public double? BTWeldCoverTabThick_1 { get; set; }

        public int? BTWeldCoverTabLoc_1 { get; set; }

        public double? BTWeldCoverTubeThick_1 { get; set; }

        public int? BTWeldCoverTubeLoc_1 { get; set; }







        /// <summary>
        /// Starts the _2 block, the last of the three copies. The bolt set that follows has no
        /// suffix and is stored once per row rather than once per block.
        /// </summary>
        public int? BTSameAsFirst_2 { get; set; }

        public int? BTMadeOf_2 { get; set; }

        [StringLength(80)]
        public string? BTSectionClass_2 { get; set; }

        [StringLength(80)]
        public string? BTSectionName_2 { get; set; }

        public double? BTOffsetFromCenter_2 { get; set; }

        public double? BTThicknessTab_2 { get; set; }

        public double? BTThicknessCover_2 { get; set; }

        public int? BTCoverShape_2 { get; set; }

        public int? BTHeightLayout_2 { get; set; }

        public double? BTProjection_2 { get; set; }

        public double? BTHeight_2 { get; set; }

        public int? BTDistLayoutToEndPlate_2 { get; set; }

        public double? BTDistance_2 { get; set; }

        // BOLTS TO BRACE Attributes

        public int? BLTBoltsSameAsFirst_2 { get; set; }

        public int? BTBoltsSquareTo_2 { get; set; }

        public int? BLTBoltsCutBackLayout_2 { get; set; }

        public double? BLTBoltsCutBack_2 { get; set; }

        public double? BLTBoltsEdgeDistBrace_2 { get; set; }

        public int? BTBoltsNumberAlong_2 { get; set; }

        public double? BLTBoltsIntermDistBraceAlong_2 { get; set; }

        public double? BTBoltsEdgeDistGusset_2 { get; set; }

        public double? BTBoltsEdgeDist_2 { get; set; }

        public int? BTBoltsNumberAcross_2 { get; set; }

        public double? BTBoltsIntermDistAcross_2 { get; set; }

        public double? BTBoltsWidth_2 { get; set; }

        // ENDPLATE ATTRIBUTES

        public int? BTEPAllTheSame_2 { get; set; }

        public int? BTEPSameAsFirst_2 { get; set; }

        public int? BTEPCornerShape0_2 { get; set; }

        public int? BTEPEqual0_2 { get; set; }

        public double? BTEPLength0_2 { get; set; }

        public double? BTEPWidth0_2 { get; set; }

        public int? BTEPCornerShape1_2 { get; set; }

        public int? BTEPEqual1_2 { get; set; }

        public double? BTEPLength1_2 { get; set; }

        public double? BTEPWidth1_2 { get; set; }

        public int? BTEPCornerShape2_2 { get; set; }

        public int? BTEPEqual2_2 { get; set; }

        public double? BTEPLength2_2 { get; set; }

        public double? BTEPWidth2_2 { get; set; }

        public int? BTEPCornerShape3_2 { get; set; }

        public int? BTEPEqual3_2 { get; set; }

        public double? BTEPLength3_2 { get; set; }

        public double? BTEPWidth3_2 { get; set; }

        public int? BTBoltsLocation_2 { get; set; }

        // WELD TO GUSSET Attributes

        public double? BTWeldCoverTabThick_2 { get; set; }

        public int? BTWeldCoverTabLoc_2 { get; set; }

        public double? BTWeldCoverTubeThick_2 { get; set; }

        public int? BTWeldCoverTubeLoc_2 { get; set; }

        // BOLT SET Parameters:

        public double? BTBoltsDiameter { get; set; }

        /// <summary>
        /// Bolt type, grade and assembly are free strings of up to 80 characters, and the class
        /// does not check them against any list.
        /// </summary>
        [StringLength(80)]
        public string? BTBoltsType { get; set; }

        [StringLength(80)]
        public string? BTBoltsGrade { get; set; }

        [StringLength(80)]
        public string? BTBoltsAssembly { get; set; }

        /// <summary>
        /// This is an integer flag, and nothing here limits it to 0 and 1.
        /// </summary>
        public int? BTBoltsInvert { get; set; }

        // GENERAL Weld Beween Gusset and Main Beams

        public double? GWeldGussetMainThick { get; set; }

        /// <summary>
        /// Pairs with GWeldGussetMainThick and follows the same thickness-plus-location pattern as
        /// the brace welds.
        /// </summary>
        public int? GWeldGussetMainLoc { get; set; }

        // Attributes of PlateGusset: Stiffeners

        public int? GStiffSameAsFirst_0 { get; set; }

        /// <summary>
        /// The stiffener settings come in three blocks, _0 to _2. Each block has a same-as-first
        /// value, a create value, a thickness, and two sets of main offset, secondary offset and
        /// width, numbered 1 and 2 inside the names.
        /// </summary>
        public int? GStiffCreate_0 { get; set; }

        public double? GStiffThickness_0 { get; set; }

        public double? GStiffOffsetMain1_0 { get; set; }

        public double? GStiffOffsetSec1_0 { get; set; }

        public double? GStiffWidth1_0 { get; set; }

        public double? GStiffOffsetMain2_0 { get; set; }

        public double? GStiffOffsetSec2_0 { get; set; }

        public double? GStiffWidth2_0 { get; set; }

        public int? GStiffSameAsFirst_1 { get; set; }

        public int? GStiffCreate_1 { get; set; }

        public double? GStiffThickness_1 { get; set; }

        public double? GStiffOffsetMain1_1 { get; set; }

        public double? GStiffOffsetSec1_1 { get; set; }

        public double? GStiffWidth1_1 { get; set; }

        public double? GStiffOffsetMain2_1 { get; set; }

        public double? GStiffOffsetSec2_1 { get; set; }

        public double? GStiffWidth2_1 { get; set; }

        public int? GStiffSameAsFirst_2 { get; set; }

        public int? GStiffCreate_2 { get; set; }

        public double? GStiffThickness_2 { get; set; }

        public double? GStiffOffsetMain1_2 { get; set; }

        public double? GStiffOffsetSec1_2 { get; set; }

        public double? GStiffWidth1_2 { get; set; }

        public double? GStiffOffsetMain2_2 { get; set; }

        public double? GStiffOffsetSec2_2 { get; set; }

        public double? GStiffWidth2_2 { get; set; }

        // ENDPLATE ATTRIBUTES

        public int? EPCreateEndPlate { get; set; }

        /// <summary>
        /// Belongs to a second, unsuffixed group of end plate settings, separate from the indexed
        /// BTEP fields above. Both groups are stored on every row.
        /// </summary>
        public double? EPThickness { get; set; }

        /// <summary>
        /// The width axis has a layout code followed by a size and two offsets, and the length axis
        /// below repeats the same pattern.
        /// </summary>
        public int? EPWidthLayout { get; set; }

        public double? EPWidth { get; set; }

        public double? EPWidthOffset1 { get; set; }

        public double? EPWidthOffset2 { get; set; }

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
        /// End plate bolts have their own diameter, type, grade and assembly, independent of the
        /// BTBolts set, so the two bolt sets can differ on one row.
        /// </summary>
        public double? EPBoltsDiameter { get; set; }

        [StringLength(80)]
        public string? EPBoltsType { get; set; }

        [StringLength(80)]
        public string? EPBoltsGrade { get; set; }

        [StringLength(80)]
        public string? EPBoltsAssembly { get; set; }

        /// <summary>
        /// The slot settings are two integer codes followed by an offset and a length. Nothing here
        /// requires the length to be set when the codes are.
        /// </summary>
        public int? EPSlottedParts { get; set; }

        public int? EPSlotDirection { get; set; }

        public double? EPSlotOffset { get; set; }

        public double? EPSlotLength { get; set; }

        //Additional Parameters used by MEGA C++ code //Gusset

        // GENERAL

        public int? GPosition { get; set; }

        /// <summary>
        /// Starts the gusset geometry group. Its layout codes and the projections after them are
        /// stored independently of one another.
        /// </summary>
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
        /// Taking UW as 300 and a gusset thickness of 10, the stated formula gives (300 - 20) / 2 =
        /// 140 for both GProjection1 and GProjection3. The class only stores whatever value is
        /// assigned and computes nothing.
        /// </summary>
        public double? GProjection1 { get; set; }  // (UW - 2 * gusset thickness)/2

        public double? GProjection2 { get; set; }  // beam depth/2

        public double? GProjection3 { get; set; }  // (UW - 2 * gusset thickness)/2

        public double? GProjection4 { get; set; }  // gusset length

        public double? GProjection5 { get; set; }  // beam depth /2

        public double? GProjection6 { get; set; }  // gusset length

        /// <summary>
        /// Upper, lower and total width are three separate columns, and nothing keeps the total
        /// consistent with the other two.
        /// </summary>
        public double? GUpperWidth { get; set; }

        public double? GLowerWidth { get; set; }

        public double? GTotalWidth { get; set; }

        // STIFFENERS

        public int? Stiffener1Type { get; set; }

        /// <summary>
        /// Stiffeners 1 and 2 each carry a type, a thickness, a length and a sloped value, while
        /// stiffener 3 has no sloped value. The justification codes for all three follow after.
        /// </summary>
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
        /// The property accepts any int, so values other than the two listed are stored as given.
        /// </summary>
        public int? Stiffener1Justification { get; set; } // 0:Left, 1:Right

        public int? Stiffener2Justification { get; set; } // 0:Left, 1:Right

        public int? Stiffener3Justification { get; set; } // 0:Left, 1:Right

        // WELDS

        public double? WeldThicknessWeb { get; set; }  // weld blt-main beam web

        /// <summary>
        /// The code list below gives the same label to both 6 and 2. A label therefore does not
        /// identify a single code, and converting a label back to an int has to pick one of them.
        /// </summary>
        public int? WeldAtWebType { get; set; }   // 0-"Not Welded", 6-"Double Fillet", 8-"Double Bevel", 2-"Double Fillet", 1-"Single Fillet""   
                                                  // possible strings "Not Welded", "Double Fillet", "Double Bevel",  "Double Fillet",  "Single Fillet"

        public double? WeldThicknessFlange { get; set; } // weld blt-main beam flange

        /// <summary>
        /// Uses the same code list as WeldAtWebType and pairs with WeldThicknessFlange the way the
        /// web code pairs with WeldThicknessWeb.
        /// </summary>
        public int? WeldAtFlangeType { get; set; } // 0-"Not Welded", 6-"Double Fillet", 8-"Double Bevel", 2-"Double Fillet", 1-"Single Fillet""

        /// <summary>
        /// This integer code and StiffChamferSize below are separate nullable columns, so a chamfer
        /// size can be stored whatever this code holds.
        /// </summary>
        public int? StiffCornerFinish { get; set; }

        public double? StiffChamferSize { get; set; }
    }
}
