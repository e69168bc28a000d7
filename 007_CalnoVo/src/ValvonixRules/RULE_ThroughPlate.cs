/*
 * Holds one row of rule settings as a plain entity whose properties map to database columns
 * through data annotations. Almost every value is nullable, so a row may leave any setting unset
 * and readers must handle null. Most settings repeat as two parallel sets whose names end in 1 and
 * 2, and the cope block further splits each set into TS and BS groups of identical shape. The
 * class has no logic, so defaults and checks between related fields are not enforced here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_ThroughPlate
    {

        /// <summary>
        /// The key is a short, so it ranges from -32768 to 32767. DatabaseGeneratedOption.None
        /// stops the database from generating it, so code that inserts a row must assign a unique
        /// value itself. An unassigned key stays 0, so a second row inserted without a key would
        /// clash on 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// StringLength caps the text at 50 characters for annotation validation and for column
        /// size when the schema is built from this class.
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }

        /// <summary>
        /// Section and both tie-beam fields share a 128-character limit.
        /// </summary>
        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// The column name contains a hyphen, which a C# identifier cannot, so Column maps this
        /// underscore-spelled property onto it. The property may be renamed freely, but the
        /// attribute text must match the existing column.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// Same mapping as Tie-Beam, for the second hyphenated column.
        /// </summary>
        [Column("Tie-Beam2")]
        [StringLength(128)]
        public string? Tie_Beam2 { get; set; }

        /// <summary>
        /// Properties ending in 1 and 2 repeat the same names and types as two matching sets.
        /// Int-typed settings hold whole numbers, while double-typed ones can hold fractional
        /// values.
        /// </summary>
        public int? CutLayoutSecondary1 { get; set; }

        public double? CutBack1 { get; set; }

        public int? CutAlignment1 { get; set; }

        public int? CutLayoutSecondary2 { get; set; }

        public double? CutBack2 { get; set; }

        public int? CutAlignment2 { get; set; }


        /// <summary>
        /// Properties without annotations map by convention to columns of the same name, and a null
        /// value is stored as database NULL.
        /// </summary>
        public double? ContourGap { get; set; }

        public int? MountingCut { get; set; }

        public int? RoundSlotEnd { get; set; }

        public double? PlateThickness { get; set; }

        public int? ChangeSide { get; set; }

        public int? PlateType { get; set; }

        public int? ParallelAtSecondary1 { get; set; }
        public int? ParallelAtSecondary2 { get; set; }

        public int? TopProjection { get; set; }
        public double? BottomProjection { get; set; }
        public double? LeftProjection { get; set; }
        public double? RightProjection { get; set; }

        public double? Radius { get; set; }


        //Shims
        public int? CreateShimAtSecondary1 { get; set; }
        /// <summary>
        /// Each shim set pairs an integer ThicknessBy setting with a double Thickness value
        /// alongside width and height.
        /// </summary>
        public double? Width1 { get; set; }
        public double? Height1 { get; set; }
        public int? ThicknessBy1 { get; set; }
        public double? Thickness1 { get; set; }

        public int? CreateShimAtSecondary2 { get; set; }
        public double? Width2 { get; set; }
        public double? Height2 { get; set; }
        public int? ThicknessBy2 { get; set; }
        public double? Thickness2 { get; set; }

        //Copes//secondary 1
        public int? CopeAlignment { get; set; }
        /// <summary>
        /// Each side's copes appear as a TS group followed by a BS group, with the same fields in
        /// the same order. The side-1 block ends at CopeRadiusBS1, and side 2 begins at
        /// CopeAlignment2.
        /// </summary>
        public int? TopCopeTS1 { get; set; }
        public int? CopeOrientationTS1 { get; set; }
        public int? CopeSideTS1 { get; set; }
        public int? CopeSettGapForFlangeTS1 { get; set; }
        public double? CopeLengthTS1 { get; set; }
        public int? CopeSettVerticalGapFlangeTS1 { get; set; }
        public double? CopeDepthTS1 { get; set; }

        /// <summary>
        /// Each chamfer setting sits next to two double values and a radius for the same group.
        /// </summary>
        public int? ChamferTS1 { get; set; }
        public double? ChamferValue1TS1 { get; set; }
        public double? ChamferValue2TS1 { get; set; }
        public double? CopeRadiusTS1 { get; set; }

        public int? TopCopeBS1 { get; set; }
        public int? CopeOrientationBS1 { get; set; }
        public int? CopeSideBS1 { get; set; }
        public int? CopeSettGapForFlangeBS1 { get; set; }
        public double? CopeLengthBS1 { get; set; }
        public int? CopeSettVerticalGapFlangeBS1 { get; set; }
        public double? CopeDepthBS1 { get; set; }

        public int? ChamferBS1 { get; set; }
        public double? ChamferValue1BS1 { get; set; }
        public double? ChamferValue2BS1 { get; set; }
        public double? CopeRadiusBS1 { get; set; }

        public int? CopeAlignment2 { get; set; }

        public int? TopCopeTS2 { get; set; }
        public int? CopeOrientationTS2 { get; set; }
        public int? CopeSideTS2 { get; set; }
        public int? CopeSettGapForFlangeTS2 { get; set; }
        public double? CopeLengthTS2 { get; set; }
        public int? CopeSettVerticalGapFlangeTS2 { get; set; }
        public double? CopeDepthTS2 { get; set; }

        public int? ChamferTS2 { get; set; }
        public double? ChamferValue1TS2 { get; set; }
        public double? ChamferValue2TS2 { get; set; }
        public double? CopeRadiusTS2 { get; set; }

        public int? TopCopeBS2 { get; set; }
        public int? CopeOrientationBS2 { get; set; }
        public int? CopeSideBS2 { get; set; }
        public int? CopeSettGapForFlangeBS2 { get; set; }
        public double? CopeLengthBS2 { get; set; }
        public int? CopeSettVerticalGapFlangeBS2 { get; set; }
        public double? CopeDepthBS2 { get; set; }

        public int? ChamferBS2 { get; set; }
        public double? ChamferValue1BS2 { get; set; }
        public double? ChamferValue2BS2 { get; set; }
        public double? CopeRadiusBS2 { get; set; }



        //XPlateBolts tab page

        public double? BoltsDiameter { get; set; }

        /// <summary>
        /// The three bolt text fields allow up to 250 characters each, the longest limit in this
        /// class.
        /// </summary>
        [StringLength(250)]
        public string? BoltsStandard { get; set; }

        [StringLength(250)]
        public string? BoltsMaterial { get; set; }

        [StringLength(250)]
        public string? BoltsSet { get; set; }

        public int? InvertBoltSecond1 { get; set; }

        public int? InvertBoltSecond2 { get; set; }


        /// <summary>
        /// Slot settings repeat per suffix: an integer part selector and direction, double offset
        /// and length, and an integer shim-plate setting.
        /// </summary>
        public int? SlottedParts1 { get; set; }
        public int? SlotDirection1 { get; set; }
        public double? SlotOffset1 { get; set; }
        public double? SlotLength1 { get; set; }
        public int? SlotInShimPlate1 { get; set; }

        public int? SlottedParts2 { get; set; }
        public int? SlotDirection2 { get; set; }
        public double? SlotOffset2 { get; set; }
        public double? SlotLength2 { get; set; }
        public int? SlotInShimPlate2 { get; set; }
        public int? Layout1 { get; set; }
        public double? PlateLength1 { get; set; }
        public int? BoltsAlignment1 { get; set; }
        public int? BoltStagger1 { get; set; }
        public double? EdgeDistance1 { get; set; }
        public int? NumberOfBolts1 { get; set; }
        public double? IntermediateDistance1 { get; set; }
        public double? EdgeDistanceEnd1 { get; set; }
        public int? SameForOtherSide1 { get; set; }


        public int? Layout2 { get; set; }
        public double? PlateLength2 { get; set; }
        public int? BoltsAlignment2 { get; set; }
        public int? BoltStagger2 { get; set; }
        public double? EdgeDistance2 { get; set; }
        public int? NumberOfBolts2 { get; set; }
        public double? IntermediateDistance2 { get; set; }
        public double? EdgeDistanceEnd2 { get; set; }
        /// <summary>
        /// SetOut, plate height and the Gr1 and Gr2 groups form a second spacing set per suffix.
        /// Each group has a line count, a start value and an intermediate distance.
        /// </summary>
        public int? SetOut1 { get; set; }
        public double? SetOutDistance1 { get; set; }
        public double? PlateHeight1 { get; set; }
        public int? Gr1Lines1 { get; set; }
        public double? Gr1Start1 { get; set; }
        public double? Gr1IntDist1 { get; set; }
        public int? Gr2Lines1 { get; set; }
        public double? Gr2Start1 { get; set; }
        public double? Gr2IntDist1 { get; set; }
        public int? SameOtherSide1 { get; set; }

        public int? SetOut2 { get; set; }
        public double? SetOutDistance2 { get; set; }
        public double? PlateHeight2 { get; set; }
        public int? Gr1Lines2 { get; set; }
        public double? Gr1Start2 { get; set; }
        public double? Gr1IntDist2 { get; set; }
        public int? Gr2Lines2 { get; set; }
        public double? Gr2Start2 { get; set; }
        public double? Gr2IntDist2 { get; set; }
        public int? SameOtherSide2 { get; set; }

        /// <summary>
        /// The remaining fields carry no 1 or 2 suffix except the two vertical end distances, and
        /// apply to the row as a whole.
        /// </summary>
        public double? ThicknessAtMain { get; set; }

        public int? WeldLocation { get; set; }
        public int? ConnectOnOtherSide { get; set; }
        public double? PlInnerCornersRadius { get; set; }
        public double? VertEndDist1 { get; set; }
        public double? VertEndDist2 { get; set; }


    }
}
