/*
 * Holds one row of ladder-and-cage settings as a flat entity: a caller-supplied key plus many
 * columns grouped by name prefix for stringers, rungs, walls, exit, cage braces, first braces,
 * extra rungs, bands, top cage, profiles, top bands and posts. No Table attribute is given, so the
 * table name comes from the mapping's conventions. Every property except Key is nullable, so any
 * setting may be empty and readers must handle null as distinct from zero. All text columns are
 * limited to 50 characters, and the integer columns carry no range checks here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Key is an int here, not a short as in the bracing rule tables; with generation turned off
    /// each new row must already carry a Key, and one already in the table clashes with the primary
    /// key on insert.
    /// </summary>
    public class RULE_CageLadder
    {
        /// <summary>
        /// Primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        /// <summary>
        /// Height and HeightExtension are separate values; nothing here adds them or requires one
        /// when the other is set.
        /// </summary>
        public double? Height { get; set; }
        public double? HeightExtension { get; set; }

        /// <summary>
        /// WidthLayout is a bare integer code beside the numeric Width; no enum or check limits
        /// which codes are stored.
        /// </summary>
        public int? WidthLayout { get; set; }
        public double? Width { get; set; }

        /// <summary>
        /// Stringer profile as a class-and-section text pair; rungs, walls, braces, bands, profiles
        /// and posts reuse this pair, with rotate and mirror integers only where those parts have
        /// them.
        /// </summary>
        [StringLength(50)]
        public string? StringerClass { get; set; }

        [StringLength(50)]
        public string? StringerSection { get; set; }
        public int? StringerRotateBy { get; set; }
        /// <summary>
        /// Mirror flags are int, not bool, so any integer, not only 0 or 1, can be stored.
        /// </summary>
        public int? StringerMirror { get; set; }

        [StringLength(50)]
        public string? RungClass { get; set; }

        [StringLength(50)]
        public string? RungSection { get; set; }
        public int? RungRotateBy { get; set; }
        public int? RungMirror { get; set; }

        /// <summary>
        /// Rung layout: start distance, spacing, count and rest distance are independent columns,
        /// and nothing here checks that they agree with each other or with Height.
        /// </summary>
        public int? DistanceLayout { get; set; }
        public int? RungPosition { get; set; }
        public double? StartDistance { get; set; }
        public int? SpacingBy { get; set; }
        public double? DistanceBetweenRungs { get; set; }
        /// <summary>
        /// Counts use short, so NumberOfRungs holds at most 32,767.
        /// </summary>
        public short? NumberOfRungs { get; set; }
        public double? RestDistance { get; set; }
        public double? OffsetOnTop { get; set; }
        public int? RungConnectionAtSide1 { get; set; }
        /// <summary>
        /// Side 2 columns stay stored whatever RungSameForOtherSide holds; this class does not copy
        /// side 1 into side 2.
        /// </summary>
        public int? RungSameForOtherSide { get; set; }
        public int? RungConnectionAtSide2 { get; set; }
        public double? RungExtensionAtSide1 { get; set; }
        public double? RungExtensionAtSide2 { get; set; }
        public double? RungHoleGap { get; set; }
        public double? RungOffset { get; set; }
        /// <summary>
        /// Weld size is a double while type and location are integer codes, the same split used for
        /// the ladder, cage, first-brace, band and top welds.
        /// </summary>
        public double? RungWeldSize { get; set; }
        public int? RungWeldType { get; set; }
        public int? RungWeldLocation { get; set; }

        /// <summary>
        /// Wall connection: a section class and type sit beside plate thickness, height, fold
        /// radius and leg length, all independent nullable columns.
        /// </summary>
        public int? WallConnection { get; set; }

        [StringLength(50)]
        public string? WallSectionClass { get; set; }

        [StringLength(50)]
        public string? WallSectionType { get; set; }
        public int? WallRotateBy { get; set; }
        public int? WallMirror { get; set; }
        public double? PlateThickness { get; set; }
        public double? PlateHeight { get; set; }
        public double? FoldRadius { get; set; }
        public double? LegLength { get; set; }

        /// <summary>
        /// Wall placement repeats the rung layout pattern with its own start, spacing, count and
        /// rest distance.
        /// </summary>
        public int? WallPosition { get; set; }
        public double? WallDistance { get; set; }
        public int? WallDistanceLayout { get; set; }
        public double? WallStartDistance { get; set; }
        public double? WallSpacing { get; set; }
        public short? NumberOfWalls { get; set; }
        public double? WallRestDistance { get; set; }

        public int? LadderExitType { get; set; }
        public int? CreateAsPolyBeam { get; set; }
        public int? ExitCorners { get; set; }
        public int? UseFormulaDiameter { get; set; }
        public double? Radius { get; set; }
        public double? LadderWeldSize { get; set; }
        public int? LadderWeldType { get; set; }
        public int? LadderWeldLocation { get; set; }
        /// <summary>
        /// Each BendingBy integer pairs with a BendingValue double, for front, back and side.
        /// </summary>
        public int? FrontBendingBy { get; set; }
        public double? FrontBendingValue { get; set; }
        public int? BackBendingBy { get; set; }
        public double? BackBendingValue { get; set; }
        public int? SideBendingBy { get; set; }
        public double? SideBendingValue { get; set; }
        public double? OffsetFromLevel { get; set; }
        public double? ExitHeight { get; set; }
        public double? ExitWidth { get; set; }
        public double? ExitBackLength { get; set; }
        public double? SideBendingHeight { get; set; }
        public int? CageType { get; set; }
        public double? HeightOfFirstBrace { get; set; }
        /// <summary>
        /// FirstBrace and the DistanceForFirstBraceDifferent column below are integers, not bools;
        /// the First-prefixed columns further down hold their own section, geometry, bolt and weld
        /// values.
        /// </summary>
        public int? FirstBrace { get; set; }
        public int? DoubleUpStart { get; set; }
        public double? DistanceBetweenDoubles { get; set; }
        public int? CreateIntermediateBrace { get; set; }
        public int? FinishCageAtExitLevel { get; set; }

        [StringLength(50)]
        public string? BraceSectionClass { get; set; }

        /// <summary>
        /// Brace section has a mirror code but no rotate code, unlike the stringer and rung
        /// sections.
        /// </summary>
        [StringLength(50)]
        public string? BraceSection { get; set; }
        public int? BraceMirror { get; set; }
        public int? DistanceForFirstBraceDifferent { get; set; }
        public double? DistanceBetweenFirstBraces { get; set; }

        [StringLength(50)]
        public string? FirstBraceSectionClass { get; set; }

        [StringLength(50)]
        public string? FirstBraceSection { get; set; }
        public double? DistanceToIntermediate { get; set; }
        public int? BraceSpacingby { get; set; }
        public double? DistanceBetweenBraces { get; set; }
        public short? NumberOfBraces { get; set; }
        public double? BraceRestDistance { get; set; }
        public double? BraceOffsetAtTop { get; set; }
        /// <summary>
        /// Brace shape, connection, bolt and weld columns through CageWeldLocation have a parallel
        /// First-prefixed set starting at FirstBraceCreateAsPoly; the two sets share no values.
        /// </summary>
        public int? BraceCreateAsPolyBeam { get; set; }
        public double? BraceDistanceToCenter { get; set; }
        public int? RadiusReference { get; set; }
        public double? BraceRadius { get; set; }
        public double? BraceDepth { get; set; }
        public double? CageWidth { get; set; }
        public double? BraceExtension1 { get; set; }
        public double? BraceExtension2 { get; set; }
        public double? BraceExtension3 { get; set; }
        public double? BraceRadius1 { get; set; }
        public double? BraceRadius2 { get; set; }
        public int? BraceToStringerConnection { get; set; }
        public int? BracePosition { get; set; }
        public int? ChangeDirection { get; set; }
        public int? CutOptions { get; set; }
        public double? CutOffset { get; set; }
        public double? CageStartDistance { get; set; }
        public double? CageEndDistance { get; set; }
        public double? CageRadius { get; set; }
        /// <summary>
        /// Bolts: diameter is a double, type, grade and assembly are text up to 50 characters, and
        /// invert is an integer; the first-brace, band, top-cage and top-band bolts repeat this
        /// shape.
        /// </summary>
        public double? CageBoltDiameter { get; set; }

        [StringLength(50)]
        public string? CageBoltType { get; set; }

        [StringLength(50)]
        public string? CageBoltGrade { get; set; }

        [StringLength(50)]
        public string? CageBoltAssembly { get; set; }
        public int? CageBoltInvert { get; set; }
        public double? CageWeldThickness { get; set; }
        public int? CageWeldType { get; set; }
        public int? CageWeldLocation { get; set; }
        public int? FirstBraceCreateAsPoly { get; set; }
        public double? FirstBraceDistanceToCenter { get; set; }
        public int? FirstRadiusReference { get; set; }
        public double? FirstBraceRadius { get; set; }
        public double? FirstBraceDepth { get; set; }
        public double? FirstCageWidth { get; set; }
        public double? FirstBraceExtension1 { get; set; }
        public double? FirstBraceExtension2 { get; set; }
        public double? FirstBraceExtension3 { get; set; }
        public double? FirstBraceRadius1 { get; set; }
        public double? FirstBraceRadius2 { get; set; }
        public int? FirstBraceToStringerConnection { get; set; }
        public int? FirstBracePosition { get; set; }
        public int? FirstBraceChangeDirection { get; set; }
        public int? FirstCutOptions { get; set; }
        public double? FirstCutOffset { get; set; }
        public double? FirstBraceStartDistance { get; set; }
        public double? FirstBraceEndDistance { get; set; }
        public double? FirstBraceRadiusConn { get; set; }
        public double? FirstBraceBoltDiameter { get; set; }

        [StringLength(50)]
        public string? FirstBraceBoltType { get; set; }

        [StringLength(50)]
        public string? FirstBraceBoltGrade { get; set; }

        [StringLength(50)]
        public string? FirstBraceBoltAssembly { get; set; }
        public int? FirstBraceBoltInvert { get; set; }
        public double? FirstBraceWeldThickness { get; set; }
        public int? FirstBraceWeldType { get; set; }
        public int? FirstBraceWeldLocation { get; set; }
        /// <summary>
        /// Additional rungs keep their own start, spacing, count and rest columns, separate from
        /// the main rung layout.
        /// </summary>
        public int? AdditionalRung { get; set; }
        public double? AdditionalRungStartDistance { get; set; }
        public int? AddtionalRungSpacingBy { get; set; }
        public double? AdditionalDistanceBetweenRungs { get; set; }
        public short? AdditionalNumberOfRungs { get; set; }
        public double? AdditionalRungRestDistance { get; set; }
        /// <summary>
        /// Band counts on the straight and outside parts are short here, while the top band set
        /// stores the same counts as int.
        /// </summary>
        public int? BandLocation { get; set; }
        public int? SeparateBands { get; set; }
        public double? BandGap { get; set; }

        [StringLength(50)]
        public string? BandSectionClass { get; set; }

        [StringLength(50)]
        public string? BandSection { get; set; }
        public short? NumberOnStraightPart { get; set; }
        public double? StraightStartDistance { get; set; }
        public double? StraightIntermedDist { get; set; }
        public int? CreateMiddleBand { get; set; }
        public short? NumberOnOutSidePart { get; set; }
        /// <summary>
        /// Angle is a plain double with no stated unit and no bounds.
        /// </summary>
        public double? Angle { get; set; }
        public int? BandConnection { get; set; }
        public double? BandWeldThickness { get; set; }
        public int? BandWeldType { get; set; }
        public int? BandWeldlocation { get; set; }
        public int? BandCut { get; set; }
        public double? BandOffset { get; set; }
        public double? BandBoltDiameter { get; set; }

        [StringLength(50)]
        public string? BandBoltType { get; set; }

        [StringLength(50)]
        public string? BandBoltGrade { get; set; }

        [StringLength(50)]
        public string? BandBoltAssembly { get; set; }
        public int? BandBoltInvert { get; set; }
        public double? OffsetAlongBand { get; set; }
        public double? OffsetAlongBrace { get; set; }
        /// <summary>
        /// Top cage columns follow the brace columns but add TopBraceDimension1, TopBraceDimension2
        /// and TopBraceRadius3, which have no brace counterpart.
        /// </summary>
        public int? TopCageType { get; set; }

        [StringLength(50)]
        public string? TopBraceSectionClass { get; set; }

        [StringLength(50)]
        public string? TopBraceSection { get; set; }
        public int? TopBraceMirror { get; set; }
        public int? TopSpacingBy { get; set; }
        public double? TopDistBetweenBraces { get; set; }
        /// <summary>
        /// NumberTopBraces is short, like the other brace counts.
        /// </summary>
        public short? NumberTopBraces { get; set; }
        public double? OffsetExitTop { get; set; }
        public double? OffsetExitBottom { get; set; }
        public int? TopBraceAsPolyBeam { get; set; }
        public double? TopBraceDistToCenter { get; set; }
        public int? TopRadiusReference { get; set; }
        public double? TopBraceRadius { get; set; }
        public double? TopBraceDepth { get; set; }
        public double? TopBraceWidth { get; set; }
        public double? TopBraceExtension1 { get; set; }
        public double? TopBraceExtension2 { get; set; }
        public double? TopBraceExtension3 { get; set; }
        public double? TopBraceRadius1 { get; set; }
        public double? TopBraceRadius2 { get; set; }
        public double? TopBraceDimension1 { get; set; }
        public double? TopBraceDimension2 { get; set; }
        public double? TopBraceRadius3 { get; set; }
        public int? TopBraceConnection { get; set; }
        public int? TopBracePosition { get; set; }
        public int? TopCageChangeDirection { get; set; }
        public int? TopCutOptions { get; set; }
        public double? TopCutOffset { get; set; }
        public double? TopCageStartDistance { get; set; }
        public double? TopCageEndDistance { get; set; }
        public double? TopCageRadius { get; set; }
        public double? TopCageBoltDiameter { get; set; }

        [StringLength(50)]
        public string? TopCageBoltType { get; set; }

        [StringLength(50)]
        public string? TopCageBoltGrade { get; set; }

        [StringLength(50)]
        public string? TopCageBoltAssembly { get; set; }
        public int? TopCageBoltInvert { get; set; }
        public double? TopCageWeldThickness { get; set; }
        public int? TopCageWeldType { get; set; }
        public int? TopCageWeldLocation { get; set; }
        /// <summary>
        /// Profile columns after AdditionalConnection match the wall connection's section and plate
        /// fields and add ProfLength.
        /// </summary>
        public int? AdditionalConnection { get; set; }

        [StringLength(50)]
        public string? ProfSectionClass { get; set; }

        [StringLength(50)]
        public string? ProfSection { get; set; }
        public int? ProfRotateBy { get; set; }
        public int? ProfMirror { get; set; }
        public double? ProfPlateThickness { get; set; }
        public double? ProfPlateHeight { get; set; }
        public double? ProfFoldRadius { get; set; }
        public double? ProfLegLength { get; set; }
        public double? ProfLength { get; set; }
        /// <summary>
        /// BandSameAsOther is stored beside a full set of top band columns; both are kept and
        /// neither is copied into the other here.
        /// </summary>
        public int? BandSameAsOther { get; set; }
        public int? TopBandLocation { get; set; }
        public int? TopSeparateBands { get; set; }
        public double? TopBandGap { get; set; }

        [StringLength(50)]
        public string? TopBandSectionClass { get; set; }

        [StringLength(50)]
        public string? TopBandSection { get; set; }
        /// <summary>
        /// TopNumberOnStraightPart and TopNumberOnOutSidePart are int, so they accept values beyond
        /// the short range of the lower band counts.
        /// </summary>
        public int? TopNumberOnStraightPart { get; set; }
        public double? TopStraightStartDistance { get; set; }
        public double? TopStraightIntermedDist { get; set; }
        public int? TopCreateMiddleBand { get; set; }
        public int? TopNumberOnOutSidePart { get; set; }
        public double? TopAngle { get; set; }
        public int? TopBandConnection { get; set; }
        public double? TopBandWeldThickness { get; set; }
        public int? TopBandWeldType { get; set; }
        public int? TopBandWeldlocation { get; set; }
        public int? TopBandCut { get; set; }
        public double? TopBandOffset { get; set; }
        public double? TopBandBoltDiameter { get; set; }

        [StringLength(50)]
        public string? TopBandBoltType { get; set; }

        [StringLength(50)]
        public string? TopBandBoltGrade { get; set; }

        [StringLength(50)]
        public string? TopBandBoltAssembly { get; set; }
        public int? TopBandBoltInvert { get; set; }
        public double? TopOffsetAlongBand { get; set; }
        public double? TopOffsetAlongBrace { get; set; }
        /// <summary>
        /// Post section columns are stored independently whatever SameAsStringer holds.
        /// </summary>
        public int? SameAsStringer { get; set; }

        [StringLength(50)]
        public string? PostSectionClass { get; set; }

        [StringLength(50)]
        public string? PostSection { get; set; }
        public int? PostRotateBy { get; set; }
        public int? PostMirror { get; set; }
        /// <summary>
        /// PostOffsetFromExitLevel is a separate offset; HeightLayout is an integer code beside the
        /// DistanceFromBrace and PostHeight values.
        /// </summary>
        public double? PostOffsetFromExitLevel { get; set; }
        public int? HeightLayout { get; set; }
        public double? DistanceFromBrace { get; set; }
        public double? PostHeight { get; set; }

    }
}
