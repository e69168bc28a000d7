/*
 * Defines one row of a rule table as a plain property bag that a mapper reading data annotations,
 * such as Entity Framework, can load and save. The class has no logic: the attributes set the key,
 * text length limits and two column names. Most values are nullable, so a stored null stays
 * distinct from zero. The block with the M1 suffix and the block with the M2 suffix have the same
 * names in the same order, so code that handles one block usually has a twin for the other.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Every property maps to a column. Where no Column attribute is given, the column name follows
    /// the property name, so renaming a property changes which column it reads and writes.
    /// </summary>
    public class RULE_BracingToPlateNew
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set it before insert. An
        /// unset key saves as 0, so a second unset row would clash with the first. Being a short,
        /// it holds values from -32768 to 32767 only.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        /// <summary>
        /// This limit is 50 characters, lower than the other text fields, so a 51-character comment
        /// fails validation.
        /// </summary>
        [StringLength(50)]
        public string Comment { get; set; }
        [StringLength(128)]
        public string Section { get; set; }
        /// <summary>
        /// C# names cannot contain a hyphen, so this attribute links the property to the hyphenated
        /// column. The property can be renamed safely, but changing the string breaks the mapping.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam")]
        public string Tie_Beam { get; set; }
        /// <summary>
        /// Mapped to the hyphenated column in the same way as Tie_Beam above. It is a separate
        /// value, not a copy of it.
        /// </summary>
        [StringLength(128)]
        [Column("Tie-Beam2")]
        public string Tie_Beam2 { get; set; }
        /// <summary>
        /// The int? columns hold whole numbers and the double? columns hold decimals. Readers must
        /// handle null. For example, GetValueOrDefault() turns null into 0, which loses the
        /// difference between a value that was never set and a stored zero.
        /// </summary>
        public int? ShapeAtmainBeam { get; set; }
        public int? ShapeAtBeamPlate { get; set; }
        public int? DistanceLayout { get; set; }
        public int? AlignedToBasePlate { get; set; }
        /// <summary>
        /// OffsetFromPlate, Offset and OffsetFromPlateBeam (further down) are three independent
        /// columns. Nothing here keeps them equal or derives one from another.
        /// </summary>
        public double? OffsetFromPlate { get; set; }
        public int? CornerFinish { get; set; }
        public double? CornerSize { get; set; }
        public double? Offset { get; set; }
        public int? Centered { get; set; }
        public double? ContourGap { get; set; }
        public int? RoundContour { get; set; }
        public double? Thickness { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        public double? UpperWidth { get; set; }
        public double? Height { get; set; }
        public double? LowerWidth { get; set; }
        public double? OffsetFromPlateBeam { get; set; }
        public double? Projection { get; set; }
        public double? Gap { get; set; }
        public int? ContourParallel { get; set; }
        public int? CutBackLayout { get; set; }
        public double? CutBack { get; set; }
        public double? EdgeDistance1 { get; set; }
        public int? NumberOfBoltsAlong { get; set; }
        public double? IntermediateDistance1 { get; set; }
        public double? EdgeDistanceGusset { get; set; }
        public double? EdgeDistance2 { get; set; }
        public int? NumberOfBoltsOblong { get; set; }
        public double? IntermediateDistance2 { get; set; }
        public double? DiagonalBoltsDiameter { get; set; }
        /// <summary>
        /// The 250-character limit applies to each of the three bolt text fields, and to every
        /// later text field except Comment.
        /// </summary>
        [StringLength(250)]
        public string DiagonalBoltsStandard { get; set; }
        [StringLength(250)]
        public string DiagonalBoltsMaterial { get; set; }
        [StringLength(250)]
        public string DiagonalBoltsSet { get; set; }
        public int? BoltLocation { get; set; }
        public int? InvertBoltsOnDiagonal { get; set; }
        public double? ColumnGusset { get; set; }
        public int? LocationColumnGusset { get; set; }
        public double? PlateBeam_Gusset { get; set; }
        public int? LocationPlateBeam_Gusset { get; set; }
        public int? DiagonalGusset { get; set; }
        public double? WeldThicknessDiagonalGusset { get; set; }
        public double? WeldLengthDiagonalGusset { get; set; }
        public int? ConnectionAtMember1 { get; set; }
        public int? WeldLocationMember1 { get; set; }
        public int? ConnectionAtMember2 { get; set; }
        public int? WeldLocationMember2 { get; set; }
        public double? MemberBoltsDiameter { get; set; }
        [StringLength(250)]
        public string MemberBoltsStandard { get; set; }
        [StringLength(250)]
        public string MemberBoltsMaterial { get; set; }
        [StringLength(250)]
        public string MemberBoltsSet { get; set; }
        public int? InvertBolts { get; set; }
        /// <summary>
        /// The M1 block starts here and runs through SlotLengthGussetC_M1. Its 48 properties match
        /// the 48 M2 properties one for one, in the same order, apart from the type differences
        /// noted below.
        /// </summary>
        public double? ThicknessPWBM1 { get; set; }
        /// <summary>
        /// This is short?, while WidthLayoutPWBM2 is int?. Copying the M2 value here needs an
        /// explicit cast, and that cast fails or wraps when the value is outside the short range.
        /// </summary>
        public short? WidthLayoutPWBM1 { get; set; }
        public double? WidthPWBM1 { get; set; }
        public double? WidthOffset1PWBM1 { get; set; }
        public double? WidthOffset2PWBM1 { get; set; }
        public int? HeightLayoutPWBM1 { get; set; }
        public double? HeightPWBM1 { get; set; }
        public double? HeightOffset1PWBM1 { get; set; }
        public double? HeightOffset2PWBM1 { get; set; }
        /// <summary>
        /// The type and size strings in this block have the same 250-character limit as the other
        /// long text fields.
        /// </summary>
        public int? NumberOfAnglesC_BB_BW_WB_M1 { get; set; }
        [StringLength(250)]
        public string SectionTypeC_BB_BW_WB_M1 { get; set; }
        [StringLength(250)]
        public string SectionSizeC_BB_BW_WB_M1 { get; set; }
        public int? LongLegSideC_BB_BW_WB_M1 { get; set; }
        public int? SetOutAtMainC_BB_BW_WB_M1 { get; set; }
        public double? BackMark1C_BB_BW_WB_M1 { get; set; }
        public double? ClipClearanceToMainC_BB_BW_WB_M1 { get; set; }
        public int? SetOutAtGussetC_BB_BW_WB_M1 { get; set; }
        public double? BackMark2C_BB_BW_WB_M1 { get; set; }
        public double? ClipClearanceToGussetC_BB_BW_WB_M1 { get; set; }
        /// <summary>
        /// This integer group sits between the section fields and the set-out fields. Its M2 twin
        /// starts at BoltLayoutPBM2.
        /// </summary>
        public int? BoltLayoutPBM1 { get; set; }
        public int? BoltsOnGaugeLinePBM1 { get; set; }
        /// <summary>
        /// This is int?, but GaugePBM2 is double?. Copying M2 into M1 needs an explicit cast, which
        /// truncates toward zero, so 62.5 becomes 62.
        /// </summary>
        public int? GaugePBM1 { get; set; }
        public double? EdgeDistance1PBM1 { get; set; }
        public double? EdgeDistance2PBM1 { get; set; }
        public double? Offset1PBM1 { get; set; }
        public int? NumberOfBoltsPBM1 { get; set; }
        public double? IntermediateDistancePBM1 { get; set; }
        public double? EdgeDistance3PBM1 { get; set; }
        public double? EdgeDistance4PBM1 { get; set; }
        public double? Offset2PBM1 { get; set; }
        public int? SetOutC_BB_BW_WB_M1 { get; set; }
        public double? SetOutDistanceC_BB_BW_WB_M1 { get; set; }
        public int? NumberOfBoltsC_BB_BW_WB_M1 { get; set; }
        public double? EdgeDistance1C_BB_BW_WB_M1 { get; set; }
        public double? SpacingC_BB_BW_WB_M1 { get; set; }
        public double? EdgeDistance2C_BB_BW_WB_M1 { get; set; }
        public int? BoltStaggerC_BB_BW_WB_M1 { get; set; }
        public double? ClipAngleLengthC_BB_BW_WB_M1 { get; set; }
        /// <summary>
        /// The slot fields in both blocks end in C_M1 or C_M2, not in C_BB_BW_WB_M1 or
        /// C_BB_BW_WB_M2. Searches for the longer suffix miss them.
        /// </summary>
        public int? SlottedPartsMainC_M1 { get; set; }
        public int? SlotDirectionMainC_M1 { get; set; }
        public double? SlotOffsetMainC_M1 { get; set; }
        public double? SlotLengthMainC_M1 { get; set; }
        public int? SlottedPartsGussetC_M1 { get; set; }
        public int? SlotDirectionGussetC_M1 { get; set; }
        public double? SlotOffsetGussetC_M1 { get; set; }
        public double? SlotLengthGussetC_M1 { get; set; }
        /// <summary>
        /// The M2 block mirrors the M1 block above. An edit to one block usually needs the matching
        /// edit in the other to keep the two aligned.
        /// </summary>
        public double? ThicknessPWBM2 { get; set; }
        public int? WidthLayoutPWBM2 { get; set; }
        public double? WidthPWBM2 { get; set; }
        public double? WidthOffset1PWBM2 { get; set; }
        public double? WidthOffset2PWBM2 { get; set; }
        public int? HeightLayoutPWBM2 { get; set; }
        public double? HeightPWBM2 { get; set; }
        public double? HeightOffset1PWBM2 { get; set; }
        public double? HeightOffset2PWBM2 { get; set; }
        public int? NumberOfAnglesC_BB_BW_WB_M2 { get; set; }
        [StringLength(250)]
        public string SectionTypeC_BB_BW_WB_M2 { get; set; }
        [StringLength(250)]
        public string SectionSizeC_BB_BW_WB_M2 { get; set; }
        public int? LongLegSideC_BB_BW_WB_M2 { get; set; }
        public int? SetOutAtMainC_BB_BW_WB_M2 { get; set; }
        public double? BackMark1C_BB_BW_WB_M2 { get; set; }
        public double? ClipClearanceToMainC_BB_BW_WB_M2 { get; set; }
        public int? SetOutAtGussetC_BB_BW_WB_M2 { get; set; }
        public double? BackMark2C_BB_BW_WB_M2 { get; set; }
        public double? ClipClearanceToGussetC_BB_BW_WB_M2 { get; set; }
        public int? BoltLayoutPBM2 { get; set; }
        public int? BoltsOnGaugeLinePBM2 { get; set; }
        /// <summary>
        /// This is the double? counterpart of the int? GaugePBM1. Values stored here can carry a
        /// fractional part that the M1 field cannot hold.
        /// </summary>
        public double? GaugePBM2 { get; set; }
        public double? EdgeDistance1PBM2 { get; set; }
        public double? EdgeDistance2PBM2 { get; set; }
        public double? Offset1PBM2 { get; set; }
        public int? NumberOfBoltsPBM2 { get; set; }
        public double? IntermediateDistancePBM2 { get; set; }
        public double? EdgeDistance3PBM2 { get; set; }
        public double? EdgeDistance4PBM2 { get; set; }
        public double? Offset2PBM2 { get; set; }
        public int? SetOutC_BB_BW_WB_M2 { get; set; }
        public double? SetOutDistanceC_BB_BW_WB_M2 { get; set; }
        public int? NumberOfBoltsC_BB_BW_WB_M2 { get; set; }
        public double? EdgeDistance1C_BB_BW_WB_M2 { get; set; }
        public double? SpacingC_BB_BW_WB_M2 { get; set; }
        public double? EdgeDistance2C_BB_BW_WB_M2 { get; set; }
        public int? BoltStaggerC_BB_BW_WB_M2 { get; set; }
        public double? ClipAngleLengthC_BB_BW_WB_M2 { get; set; }
        public int? SlottedPartsMainC_M2 { get; set; }
        public int? SlotDirectionMainC_M2 { get; set; }
        public double? SlotOffsetMainC_M2 { get; set; }
        public double? SlotLengthMainC_M2 { get; set; }
        public int? SlottedPartsGussetC_M2 { get; set; }
        public int? SlotDirectionGussetC_M2 { get; set; }
        public double? SlotOffsetGussetC_M2 { get; set; }
        public double? SlotLengthGussetC_M2 { get; set; }
        /// <summary>
        /// The RP group runs from CreateRP through WidthRP. Each value is stored on its own, and
        /// nothing in this class checks that the group is filled in together.
        /// </summary>
        public int? CreateRP { get; set; }
        public double? ThicknessRP { get; set; }
        public int? LengthStartLayoutRP { get; set; }
        public int? LengthLayoutRP { get; set; }
        public double? StartDistanceRP { get; set; }
        public double? EndDistanceRP { get; set; }
        public double? LengthRP { get; set; }
        public int? WidthLayoutRP { get; set; }
        public double? ProjectionRP { get; set; }
        public double? WidthRP { get; set; }
        public int? StraightCorner { get; set; }
        /// <summary>
        /// Stiffener1Width and Stiffener2Width are separate columns from Stiffener1Thickness and
        /// Stiffener1Length further down. None of them is computed from another.
        /// </summary>
        public int? Stiffener { get; set; }
        public double? StiffThickness { get; set; }
        public double? Offset1FromMain { get; set; }
        public double? Offset1FromPlate { get; set; }
        public double? Offset2FromMain { get; set; }
        public double? Offset2FromPlate { get; set; }
        public double? Stiffener1Width { get; set; }
        public double? Stiffener2Width { get; set; }
        /// <summary>
        /// The CovPl group and the two WeldCover values after it are separate nullable columns, so
        /// a row can hold some of them and leave others null.
        /// </summary>
        public int? CoverPlate { get; set; }
        public double? CovPlThick { get; set; }
        public int? CovPlLayout { get; set; }
        public double? CovPlProjection { get; set; }
        public double? CovPlTotal { get; set; }
        public int? CovPlCreateChamfer { get; set; }
        public double? CovPlChamferSize { get; set; }
        public double? WeldCoverTube { get; set; }
        public double? WeldCoverGusset { get; set; }
        /// <summary>
        /// This column has no suffix and is independent of BoltsOnGaugeLinePBM1 and
        /// BoltsOnGaugeLinePBM2. Setting one does not change the others.
        /// </summary>
        public int? BoltsOnGaugeLine { get; set; }
        /// <summary>
        /// The property name is used exactly as written for the column name. Changing its spelling
        /// would point it at a different column.
        /// </summary>
        public int? GussetPlateCornnerType { get; set; }
        public int? GussetPlateContourType { get; set; }
        public double? ContourHeight { get; set; }
        public double? ContourWidth { get; set; }
        public double? GussetPlateRadAngle { get; set; }
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }
        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }
        /// <summary>
        /// Each stiffener has its own type, thickness, length, sloped flag and justification. The
        /// two sets of columns are not linked by any code here.
        /// </summary>
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        /// <summary>
        /// StiffCornerFinish and StiffChamferSize are separate from CornerFinish and CornerSize
        /// near the top of the class. Each pair maps to its own columns.
        /// </summary>
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
