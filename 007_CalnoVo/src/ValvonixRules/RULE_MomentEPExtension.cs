/*
 * Describes one stored row of settings for a moment end plate extension, as a plain class whose
 * public properties map to columns through data annotation attributes. The class holds no logic. A
 * mapper or validator reads the attributes, fills the properties from a row and writes them back.
 * Apart from Key, every property is nullable, so a column with no value arrives as null and any
 * code reading a setting must handle that. Three load columns, whose names contain spaces and
 * units, are bound through Column attributes; all other properties match columns by their own
 * names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_MomentEPExtension
    {
        /// <summary>
        /// The database does not generate this key, because DatabaseGeneratedOption.None turns that
        /// off, so the caller must set it. A row inserted without one stores 0, and a second such
        /// row collides on the primary key. Int16 limits keys to -32768 through 32767.
        /// </summary>
        [Key, DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }

        /// <summary>
        /// Data annotation validation checks the 255 limit, and a schema built from the class can
        /// use it as the column width. A longer string is reported as invalid; the attribute does
        /// not shorten it.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }

        [StringLength(255)]
        public string? MainMember { get; set; }

        [StringLength(255)]
        public string? SecondaryMember { get; set; }

        /// <summary>
        /// A C# identifier cannot hold spaces or parentheses, so the property uses underscores and
        /// the attribute carries the real column name. Changing the attribute string, not the
        /// property name, changes which column is read. The column name gives the unit as kNm.
        /// </summary>
        [Column("M (kNm)")]
        public float? M__kNm_ { get; set; }

        /// <summary>
        /// The column name gives the unit as kN. Like M and Q, this is a single precision float
        /// with about seven significant digits, while the geometry values below are double.
        /// </summary>
        [Column("N (kN)")]
        public float? N__kN_ { get; set; }

        [Column("Q (kN)")]
        public float? Q__kN_ { get; set; }
        /// <summary>
        /// No Column attribute appears from here on, so each property binds to a column with
        /// exactly its own name. Renaming a property, including spellings such as Alignement or
        /// CornerFinnishTypeTop, changes the column it maps to.
        /// </summary>
        public double? PlateThickness { get; set; }
        public double? PlateClearance { get; set; }
        /// <summary>
        /// Integer settings like this one carry no range attribute, so any int, including zero or a
        /// negative value, passes through this class unchecked.
        /// </summary>
        public int? PlateHeightLayout { get; set; }
        public int? TotalStartDistance { get; set; }
        public double? LayoutDistance { get; set; }
        public double? HeightProj1 { get; set; }
        public double? HeightProj2 { get; set; }
        public double? PlateHeight { get; set; }
        public double? BoltDiameter { get; set; }

        [StringLength(255)]
        public string? BoltType { get; set; }

        [StringLength(255)]
        public string? BoltGrade { get; set; }

        [StringLength(255)]
        public string? BoltAssembly { get; set; }
        /// <summary>
        /// Names such as Inverted and CreateChamfer are stored as int? rather than bool?, so a
        /// reader sees null, 0 and every other number as distinct values.
        /// </summary>
        public int? Inverted { get; set; }
        public int? SlottedPart { get; set; }
        public int? SlotDirection { get; set; }
        public double? SlotOffset { get; set; }
        public double? SlotLength { get; set; }
        public int? PlateWidthLayout { get; set; }
        public double? Width { get; set; }
        public int? BoltsOnGaugeLine { get; set; }
        public int? BoltsDefinedByMainBeam { get; set; }
        public double? CenterDistance { get; set; }
        public int? NumberOfBoltsPerSide { get; set; }
        public double? IntermediateDistance { get; set; }
        public double? WidthProj1 { get; set; }
        public double? WidthProj2 { get; set; }
        public double? OffsetFromCenter { get; set; }
        public int? MainBoltLayout { get; set; }
        /// <summary>
        /// Gr1 and Gr2 each have a line count, a start distance and an intermediate distance. The
        /// Top and Bottom fields follow the same pattern. Nothing here ties the counts to the
        /// distances.
        /// </summary>
        public int? Gr1Lines { get; set; }
        public int? Gr2Lines { get; set; }
        public double? Gr1StartDistance { get; set; }
        public double? Gr2StartDistance { get; set; }
        public double? Gr1IntermedDist { get; set; }
        public double? Gr2IntermedDist { get; set; }
        public int? OutsideBolts { get; set; }
        public int? FromLastBoltTop { get; set; }
        public int? FromLastBoltBottom { get; set; }
        public int? TopLines { get; set; }
        public int? BottomLines { get; set; }
        public double? TopStartDistance { get; set; }
        public double? BottomStartDistance { get; set; }
        public double? TopIntermedDist { get; set; }
        public double? BottomIntermedDist { get; set; }
        public int? ReinforcingPlates1 { get; set; }
        public int? ReinforcingPlates2 { get; set; }
        public int? ReinforcingPlates3 { get; set; }
        public int? ReinforcingPlates4 { get; set; }
        public double? RPlateThickness { get; set; }
        public double? RPlateLength { get; set; }
        public int? MergePlatesPerGroup { get; set; }
        public int? CreatePlatePhase { get; set; }
        public double? PhaseSize { get; set; }
        public int? StiffenerTop { get; set; }
        public double? ThicknessTop { get; set; }
        public double? ValueTop { get; set; }
        public int? HorizontalTop { get; set; }
        public int? StiffenerBottom { get; set; }
        public double? ThicknessBottom { get; set; }
        public double? ValueBottom { get; set; }
        public int? HorizontalBottom { get; set; }
        public int? StiffenerSloped { get; set; }
        public double? ThicknessSloped { get; set; }
        public int? LengthSloped { get; set; }
        public double? ValueSloped { get; set; }
        public int? CreateChamfer { get; set; }
        public double? ChamferHeight { get; set; }
        public double? ChamferWidth { get; set; }
        public double? EndPlateAtWeb { get; set; }
        public int? EndPlateAtWebType { get; set; }
        public int? AllAround4EndPlate { get; set; }
        public double? EndPlateAtFlangeTop { get; set; }
        public int? EndPlateAtFlangeTopType { get; set; }
        public double? EndPlateAtFlangeBottom { get; set; }
        public int? EndPlateAtFlangeBottomType { get; set; }
        public double? StiffenerAtWeb { get; set; }
        public int? StiffenerAtWebType { get; set; }
        public double? StiffenerAtFlange { get; set; }
        public int? StiffenerAtFlangeType { get; set; }
        public double? SlopedStiffenerWeld { get; set; }
        public int? CreateGalvanizingHoles { get; set; }
        public double? HoleDiameter { get; set; }
        public int? HoleArrangement { get; set; }
        public double? WebCutSize { get; set; }
        public double? WebHolesHorizDist { get; set; }
        public double? WebHolesOffsetFromEnd { get; set; }
        public int? CreatePunchMarks { get; set; }
        public double? PunchMarksDiameter { get; set; }
        public int? PunchMarksPlacement { get; set; }
        public int? Number { get; set; }
        public double? DistanceFromOuterEdge { get; set; }
        public int? TopBottom { get; set; }
        public int? Alignement { get; set; }
        public int? FlangeCenter4EndPlate { get; set; }
        public int? CreateTopStiffener { get; set; }
        public double? TopStiffenerLength { get; set; }
        public double? TopStiffenerHeight { get; set; }
        public double? TopStiffenerThickness { get; set; }
        public double? TopCornerFinishInside { get; set; }
        public int? TopOutsideVertical { get; set; }
        public double? TopStiffenerWeldThickness { get; set; }
        public int? TopStiffenerWeldType { get; set; }
        public int? CreateBottomStiffener { get; set; }
        public double? BottomStiffenerLength { get; set; }
        public double? BottomStiffenerHeight { get; set; }
        public double? BottomStiffenerThickness { get; set; }
        public double? BottomCornerFinishInside { get; set; }
        public int? BottomOutsideVertical { get; set; }
        public double? BottomStiffenerWeldThickness { get; set; }
        public int? BottomStiffenerWeldType { get; set; }
        public int? CornerFinish { get; set; }
        public double? CornerFinishSize { get; set; }
        /// <summary>
        /// The Top, Bottom and Cap corner finish groups repeat the same trio: a type code plus an
        /// outside height and width.
        /// </summary>
        public int? CornerFinnishTypeTop { get; set; }
        public double? CornerFinOutSideHeightTop { get; set; }
        public double? CornerFinOutSideWidthTop { get; set; }
        public int? CornerFinnishTypeBottom { get; set; }
        public double? CornerFinOutSideHeightBottom { get; set; }
        public double? CornerFinOutSideWidthBottom { get; set; }
        public double? BeamStiffenerAtWeb { get; set; }
        public double? BeamStiffenerAtPlate { get; set; }
        public int? WeldStiffenerAtWeb { get; set; }
        public int? WeldStiffenerAtPlate { get; set; }
        public int? StiffenerSide { get; set; }
        public int? StiffenerMember { get; set; }
        public double? BeamStiffenerThickness { get; set; }
        public double? BeamStiffenerWidth { get; set; }
        public double? BeamStiffenerHeight { get; set; }
        public int? StiffenerPerpendicular { get; set; }
        public int? StiffenerCornerFinish { get; set; }
        public double? SizeOfCornerFinish { get; set; }
        public double? BeamStiffenerChamferHeight { get; set; }
        public double? BeamStiffenerChamferWidth { get; set; }
        public double? BeamStiffenerOffset { get; set; }
        /// <summary>
        /// Shims come in two groups, each with a count and a per-shim thickness. TotalShimThickness
        /// is its own stored column that nothing here computes, so it need not equal 2 × 3.0 plus 1
        /// × 5.0, which is 11.0, for such groups.
        /// </summary>
        public int? NumberOfShimsGroup1 { get; set; }
        public double? ThicknessOfShimGroup1 { get; set; }
        public int? NumberOfShimsGroup2 { get; set; }
        public double? ThicknessOfShimGroup2 { get; set; }
        public int? DistanceLayout { get; set; }
        public double? WidthValue { get; set; }
        public double? LengthValue { get; set; }
        public int? UseKnifeShim { get; set; }
        public double? OffsetBetweenKnife { get; set; }
        public double? TotalShimThickness { get; set; }
        public int? CreateRib { get; set; }
        public int? RibStartFrom { get; set; }
        public int? RibNumber { get; set; }
        public int? RibShape { get; set; }
        public double? RibThickness { get; set; }
        public double? RibWidth { get; set; }
        public double? RibLength { get; set; }
        public double? RibChamfer { get; set; }
        public int? CapPlateType { get; set; }
        public int? CapPlateHorizontal { get; set; }
        public double? CapPlateThickness { get; set; }
        public double? CapPlateLength { get; set; }
        public double? CapPlateWidth { get; set; }
        public double? CapPlateGap { get; set; }
        public int? CutColumn { get; set; }
        public double? CapWeldThickness { get; set; }
        public int? CapWeldType { get; set; }
        public int? CreateCapStiffener { get; set; }
        public double? CapStiffenerLength { get; set; }
        public double? CapStiffenerHeight { get; set; }
        public double? CapStiffenerThickness { get; set; }
        public double? CapCornerFinishInside { get; set; }
        public int? CapOutsideVertical { get; set; }
        public double? CapStiffenerWeldThickness { get; set; }
        public int? CapStiffenerWeldType { get; set; }
        public int? CornerFinnishTypeCap { get; set; }
        public double? CornerFinOutSideHeightCap { get; set; }
        public double? CornerFinOutSideWidthCap { get; set; }
        /// <summary>
        /// A property added after this one is treated as a column of the same name unless it is
        /// marked NotMapped.
        /// </summary>
        public int? StraightCut { get; set; }
    }
}
