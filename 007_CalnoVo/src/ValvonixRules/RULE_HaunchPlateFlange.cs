/*
 * Describes one configuration row as a wide record of nullable settings behind a caller-assigned
 * integer key. Members come in three kinds: double? measurements, int? whole-number settings and
 * counts, and strings capped at 255 characters. Nothing is derived or validated beyond the
 * attributes, so every member is stored and returned exactly as set, and null stands for a value
 * that was not supplied. Numbered members such as WeldThick1 to WeldThick9 and Stiffener1 to
 * Stiffener4 are separate properties, not collections, so each added slot needs its own property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
	public class RULE_HaunchPlateFlange
	{
        public RULE_HaunchPlateFlange() { }

        /// <summary>
        /// The key is an int here rather than Int16, and with DatabaseGeneratedOption.None it must
        /// be assigned by code before the row is saved; a row left at 0 clashes with any other row
        /// at 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// StringLength(255) on each string lets null through and fails validation only for text
        /// over 255 characters.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }

        [StringLength(255)]
        public string? Section { get; set; }

        [StringLength(255)]
        public string? Section2 { get; set; }

        /// <summary>
        /// Int-typed members such as LengthLayout hold whole numbers only; no attribute restricts
        /// which integers, so any meaning given to particular values lives in the code that reads
        /// them.
        /// </summary>
        public int? LengthLayout { get; set; }
        public double? HaunchLength { get; set; }
        public int? HeightLayout { get; set; }
        public double? HaunchHeight { get; set; }
        public double? HaunchWebPlateThickness { get; set; }
        public double? HaunchTopFlangeThickness { get; set; }
        public double? HaunchBotFlangeThickness { get; set; }
        public int? CornerFinish { get; set; }
        public double? CornerFinishSize { get; set; }
        public int? TopFlangeShape { get; set; }
        public int? ShapeAtColumn { get; set; }
        public int? TopFlangeLengthLayout { get; set; }
        public double? TopFlangeLength { get; set; }
        public int? TopFlangeFlush { get; set; }
        public double? Proj1 { get; set; }
        public double? Proj2 { get; set; }
        public double? TopRadius { get; set; }
        public double? TopFlangePlateThick { get; set; }
        public double? TopFlangeExtension { get; set; }
        public int? WidthLayout { get; set; }
        public double? TopFlangeWidth { get; set; }
        public double? TopFlangeProj1 { get; set; }
        public double? TopFlangeProj2 { get; set; }
        public double? WidthAtColumn { get; set; }
        public int? WidthAtSplice { get; set; }
        public double? FlangeWidth { get; set; }
        public double? TopFlangeRadius { get; set; }
        /// <summary>
        /// SameForBottom is stored independently of the bottom-flange members that follow; setting
        /// it changes none of them, since the class copies nothing between properties.
        /// </summary>
        public int? SameForBottom { get; set; }
        public int? Shape1 { get; set; }
        public int? Shape2 { get; set; }
        public double? WidthAtColumn2 { get; set; }
        public double? BottomFlangeProj1 { get; set; }
        public double? BottomFlangeProj2 { get; set; }
        public int? WidthAtSplice2 { get; set; }
        public double? BottomFlangeWidth { get; set; }
        /// <summary>
        /// Each of the three groups CreateWeld, CutSize1, Angle1, Distance1, Height1 and its 2 and
        /// 3 counterparts is a separate set of columns with no link between them in this class.
        /// </summary>
        public int? CreateWeld { get; set; }
        public int? CutSize1 { get; set; }
        public double? Angle1 { get; set; }
        public double? Distance1 { get; set; }
        public double? Height1 { get; set; }
        public int? CreateWeld2 { get; set; }
        public int? CutSize2 { get; set; }
        public double? Angle2 { get; set; }
        public double? Distance2 { get; set; }
        public double? Height2 { get; set; }
        public int? CreateWeld3 { get; set; }
        public int? CutSize3 { get; set; }
        public double? Angle3 { get; set; }
        public double? Distance3 { get; set; }
        public double? Height3 { get; set; }
        /// <summary>
        /// Weld thickness and weld type come in numbered pairs, WeldThick1 with WeldType1 up to 6,
        /// plus the 1b pair; each member is independent, so a thickness may be set while its type
        /// stays null.
        /// </summary>
        public double? WeldThick1 { get; set; }
        public int? WeldType1 { get; set; }
        public double? WeldThick2 { get; set; }
        public int? WeldType2 { get; set; }
        public double? WeldThick3 { get; set; }
        public int? WeldType3 { get; set; }
        public double? WeldThick4 { get; set; }
        public int? WeldType4 { get; set; }
        public double? WeldThick5 { get; set; }
        public int? WeldType5 { get; set; }
        public double? WeldThick6 { get; set; }
        public int? WeldType6 { get; set; }
        public double? WeldThick1b { get; set; }
        public int? WeldType1b { get; set; }
        public double? PlateThickness { get; set; } 
        public int? PlateType { get; set; }
        public double? PlateHeight { get; set; }
        public double? PlateWidth { get; set; }
        public double? ProjTop { get; set; }
        public double? ProjBottom { get; set; }
        public double? ProjLeft { get; set; }
        public double? ProjRight { get; set; }
        /// <summary>
        /// No range attribute guards the numeric members, so a zero or negative diameter, thickness
        /// or distance, or NaN, is accepted as stored.
        /// </summary>
        public double? BoltsDiameter { get; set; }

        [StringLength(255)]
        public string? BoltsStandard { get; set; }

        [StringLength(255)]
        public string? BoltMaterial { get; set; }

        [StringLength(255)]
        public string? BoltsSet { get; set; }

        public int? BoltInvert { get; set; }
        /// <summary>
        /// DistToPrevBolt is int? while the bolt distances around it are double?, so it cannot hold
        /// fractional values.
        /// </summary>
        public int? DistToPrevBolt { get; set; }
        public double? GaugeDist { get; set; }
        /// <summary>
        /// The vertical bolt settings repeat for three groups with the Gr1, Gr2 and Gr3 suffixes;
        /// each group's start distance, intermediate distance and line count are kept as separate
        /// nullable columns.
        /// </summary>
        public double? VertIntermDistGr1 { get; set; }
        public int? NoLinesGr1 { get; set; }
        public double? VertStartDistGr1 { get; set; }
        public double? VertIntermDistGr2 { get; set; }
        public int? NoLinesGr2 { get; set; }
        public double? VertStartDistGr2 { get; set; }
        public double? VertIntermDistGr3 { get; set; }
        public int? NoLinesGr3 { get; set; }
        public double? VertStartDistGr3 { get; set; }
        public double? HorizIntermDist { get; set; }
        public int? NoBoltsPerSide { get; set; }
        public int? BoltDistFrom { get; set; }
        public int? CenterGr1 { get; set; }
        public double? WeldThickAtWeb { get; set; }
        public double? WeldThickAtFlange { get; set; }
        public double? WeldThickFlangeBottom { get; set; }
        public int? WeldTypeWeb { get; set; }
        public int? WeldTypeFlange { get; set; }
        public int? WeldTypeFlangeBottom { get; set; }
        public int? AllAround { get; set; }
        public int? StiffenerType { get; set; }
        /// <summary>
        /// Stiffener1 to Stiffener4 each pair with ThicknessStiff, ColumnStiffLength and
        /// ColumnStiffSloped of the same number, and their justifications follow separately in
        /// Stiff1Justification to Stiff4Justification.
        /// </summary>
        public int? Stiffener1 { get; set; }
        public double? ThicknessStiff1 { get; set; }
        public double? ColumnStiff1Length { get; set; }
        public double? ColumnStiff1Sloped { get; set; }
        public int? Stiffener2 { get; set; }
        public double? ThicknessStiff2 { get; set; }
        public double? ColumnStiff2Length { get; set; }
        public double? ColumnStiff2Sloped { get; set; }
        public int? Stiffener3 { get; set; }
        public double? ThicknessStiff3 { get; set; }
        public double? ColumnStiff3Length { get; set; }
        public double? ColumnStiff3Sloped { get; set; }
        public int? Stiffener4 { get; set; }
        public double? ThicknessStiff4 { get; set; }
        public double? ColumnStiff4Length { get; set; }
        public double? ColumnStiff4Sloped { get; set; }
        public int? Stiff1Justification { get; set; }
        public int? Stiff2Justification { get; set; }
        public int? Stiff3Justification { get; set; }
        public int? Stiff4Justification { get; set; }
        public int? StiffenerCornerFinishType { get; set; }
        public double? StiffenerCornerFinishSize { get; set; }
        public int? ColumnStiffChamfer { get; set; }
        public double? StiffHeight { get; set; }
        public double? StiffenerWidth { get; set; }
        public int? WebDoubler { get; set; }
        /// <summary>
        /// DoublerLength and DoublerHeight are int? while their offsets and values are double?, so
        /// only the latter accept fractions.
        /// </summary>
        public int? DoublerLength { get; set; }
        public double? DoublerLengthOffset1 { get; set; }
        public double? DoublerLengthOffset2 { get; set; }
        public double? DoublerLengthValue { get; set; }
        public int? DoublerHeight { get; set; }
        public double? DoublerHeightOffset1 { get; set; }
        public double? DoublerHeightOffset2 { get; set; }
        public double? DoublerHeightValue { get; set; }
        public double? DoublerThickness1 { get; set; }
        public double? DoublerThickness2 { get; set; }
        public int? SlopedStiffDirection { get; set; }
        public double? SlopedStiffThickness { get; set; }
        public int? SlopedStiffLengthType { get; set; }
        public double? SlopedStiffLengthValue { get; set; }
        public int? SlopedStiffCornerFinishType { get; set; }
        public double? SlopedStiffCornerFinishSize { get; set; }
        /// <summary>
        /// The VarStiff, OutStiff and sloped-stiffener members are independent nullable settings;
        /// none is cleared or filled when another changes.
        /// </summary>
        public int? VarStiffCreate { get; set; }
        public double? VarStiffColLength { get; set; }
        public double? VarStiffRafterLength { get; set; }
        public int? VarStiffHoriz { get; set; }
        public double? VarStiffTopDist { get; set; }
        public int? VarStiffSide { get; set; }
        public double? VarStiffThick { get; set; }
        public int? OutStiffTopBottom { get; set; }
        public int? OutStiffLeftRight { get; set; }
        public double? OutStiffLength { get; set; }
        public double? OutStiffHeight { get; set; }
        public double? OutStiffThick { get; set; }
        public double? OutStiffCornerIn { get; set; }
        public double? OutStiffCornerOut { get; set; }
        public int? OutStiffVertCol { get; set; }
        public int? OutStiffVertBeam { get; set; }
        public double? WeldStiffFlange { get; set; }
        public int? StiffWeldFlangeType { get; set; }
        public double? WeldStiffWeb { get; set; }
        public int? StiffWeldWebType { get; set; }
        public double? WeldWebDoubler { get; set; }
        public int? WeldWebDoublerType { get; set; }
        public int? WeldDoublerChamfer { get; set; }
        public double? WeldRadius { get; set; }
        public double? ChamferX { get; set; }
        public double? ChamferY { get; set; }
        public double? WeldOutStiff { get; set; }
        public int? WeldTypeOutStiff { get; set; }
        public double? WeldHaunchStiff { get; set; }
        public int? WeldTypeHaunchStiff { get; set; }
        /// <summary>
        /// AdditionalPlateUnderHaunch is stored alongside the additional-plate dimensions, and the
        /// class does not tie them together: the dimensions keep their values whatever this member
        /// holds.
        /// </summary>
        public int? AdditionalPlateUnderHaunch { get; set; }
        public double? AdditionalPlateThickness { get; set; }
        public double? AdditionalPlateWidth { get; set; }
        public double? AdditionalPlateLength { get; set; }
        public double? AdditionalPlateStartDist { get; set; }
        public double? AdditionalPlateWeldThick { get; set; }
        public int? WeldAdditionalPlate { get; set; }
        public int? AdditionalPlateAllAround { get; set; }
        public int? AdditionalRafter { get; set; }

        /// <summary>
        /// The additional rafter's class and section are free text up to 255 characters each, with
        /// no check against any list of allowed values.
        /// </summary>
        [StringLength(255)]
        public string? AdditionalRafterClass { get; set; }

        [StringLength(255)]
        public string? AdditionalRafterSection { get; set; }

        public int? AdditionalRafterLengthDirection { get; set; }
        public double? AdditionalRafterLength { get; set; }
        public double? AdditionalRafterTopDistance { get; set; }
        public int? AdditionalRafterHorizontal { get; set; }
        /// <summary>
        /// WeldThick7 to WeldThick9 continue the weld pairs after WeldThick1b and the stiffener
        /// welds, sitting apart from WeldThick1 to WeldThick6 but following the same
        /// thickness-then-type pattern.
        /// </summary>
        public double? WeldThick7 { get; set; }
        public int? WeldType7 { get; set; }
        public double? WeldThick8 { get; set; }
        public int? WeldType8 { get; set; }
        public double? WeldThick9 { get; set; }
        public int? WeldType9 { get; set; }
        public int? WeldRafterAllAround { get; set; }
        /// <summary>
        /// Galvanizing settings appear twice, unsuffixed and with a 2 suffix, as two independent
        /// column sets.
        /// </summary>
        public int? CreateGalvanizingHoles { get; set; }
        public double? GalvanizingDiameter { get; set; }
        public int? GalvanizingArrangement { get; set; }
        public double? WebCutSize { get; set; }
        public double? WebHolesHorizDist { get; set; }
        public double? WebHolesOffsetFromEnd { get; set; }
        public int? CreateGalvanizingHoles2 { get; set; }
        public double? GalvanizingDiameter2 { get; set; }
        public int? GalvanizingArrangement2 { get; set; }
        public double? WebCutSize2 { get; set; }
        public double? WebHolesHorizDist2 { get; set; }
        public double? WebHolesOffsetFromEnd2 { get; set; }
        /// <summary>
        /// Punch-mark members are plain stored values too; NumberPM as int? accepts zero or
        /// negatives without complaint.
        /// </summary>
        public int? CreatePunchMarks { get; set; }
        public double? PunchMarkDiameter { get; set; }
        public int? PlacementPM { get; set; }
        public int? NumberPM { get; set; }
        public double? PunchDistance { get; set; }
        public int? PunchTopBottom { get; set; }
        public int? AlignmetPM { get; set; }
        public int? ParallelFlanges { get; set; }
        /// <summary>
        /// ColumnCut closes the record; a further setting needs its own nullable property, as no
        /// collection or dictionary holds extras.
        /// </summary>
        public int? ColumnCut { get; set; }
	}
}
