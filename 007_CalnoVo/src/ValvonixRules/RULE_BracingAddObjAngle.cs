/*
 * Holds one row of a rule table as a plain data class with no logic of its own. The attributes
 * tell a mapper that reads them, such as Entity Framework Core, how the table is laid out: which
 * property is the key, the string length limits, and one renamed column. Apart from Key, each
 * property is nullable, so a row can leave any setting empty. Values pass straight through the
 * getters and setters. Any meaning, default or cross-check for these settings comes from whoever
 * reads the object, not from this class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Has no constructor or methods. A new instance starts with Key at 0 and every other property
    /// null until the caller or the mapper fills it in.
    /// </summary>
    public class RULE_BracingAddObjAngle
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not produce the key, so the caller
        /// must set Key before inserting. Two new rows left at the default 0 would collide on the
        /// same key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }
        /// <summary>
        /// StringLength(255) caps the value for validation and gives the column its maximum length.
        /// A 255-character comment passes and a 256-character one fails, while null passes because
        /// the attribute does not check null.
        /// </summary>
        [StringLength(255)]
        public string? Comment { get; set; }
        [StringLength(255)]
        public string? Section { get; set; }
        /// <summary>
        /// The Column attribute maps this property to a column whose name contains a hyphen, which
        /// a C# identifier cannot hold. Renaming the property keeps the mapping, but editing the
        /// string breaks the link to the existing column.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(255)]
        public string? Tie_Beam { get; set; }
        /// <summary>
        /// Nullable doubles let a row tell an unset value (null) apart from an explicit 0.
        /// Consumers must handle both cases rather than treat null as zero.
        /// </summary>
        public double? Thickness { get; set; }
        public double? Projection1 { get; set; }
        public double? Projection2 { get; set; }
        public double? UpperWidth { get; set; }
        public double? Height { get; set; }
        public double? LowerWidth { get; set; }
        public double? Projection { get; set; }
        public double? Gap { get; set; }
        /// <summary>
        /// The int? settings carry no range checks here, so any integer or null is stored as given.
        /// What each number selects is decided by the code that reads the row.
        /// </summary>
        public int? ParallelContour { get; set; }
        public double? OffsetBeamPlate { get; set; }
        public int? ShapeAtColumn { get; set; }
        public int? ShapeAtPlate { get; set; }
        public int? DistanceLayoutAddObj { get; set; }
        public int? Aligned2BasePlate { get; set; }
        public double? Offset { get; set; }
        public int? CornerType { get; set; }
        public int? CornerFinish { get; set; }
        public double? Size { get; set; }
        public int? ContourType { get; set; }
        public double? ContourHeight { get; set; }
        public double? ContourWidth { get; set; }
        public double? ContourRadius { get; set; }
        public int? ContourAngle { get; set; }
        /// <summary>
        /// The Bolt1 properties form a group by prefix only. The class does not tie them together,
        /// so, for example, Bolt1NoBoltsAlong may be 0 while Bolt1IntermedDistAlong holds a value.
        /// </summary>
        public int? Bolt1CutBackLayout { get; set; }
        public double? Bolt1CutBack { get; set; }
        public int? CreateGussetBolts { get; set; }
        public double? Bolt1EdgeDistSandwich { get; set; }
        public int? Bolt1NoBoltsAlong { get; set; }
        public double? Bolt1IntermedDistAlong { get; set; }
        public double? Bolt1EdgeDistGusset { get; set; }
        public int? CreateZigZag1 { get; set; }
        public double? Bolt1EdgeDist { get; set; }
        public int? Bolt1NoBoltsOblong { get; set; }
        public double? Bolt1IntermedDistOblong { get; set; }
        public int? CreateBoltsSndwich { get; set; }
        public int? AsGusset { get; set; }
        /// <summary>
        /// The Sw1 prefix groups these values by name alone. Nothing here checks them against one
        /// another or against the Sandwich-related fields above.
        /// </summary>
        public int? Sw1NoPlates { get; set; }
        public double? Sw1Thick { get; set; }
        public double? Sw1DistGussetBut { get; set; }
        public double? Sw1EdgeDistBut { get; set; }
        public double? Sw1IntermDist { get; set; }
        public double? Sw1EdgeDistSandwich { get; set; }
        public int? ZigZagSndwich { get; set; }
        public double? Sw1Length { get; set; }
        public double? Sw1Width { get; set; }
        public double? Sw1Gap { get; set; }
        /// <summary>
        /// CreateSpacer, NoOfSpacer and the spacer sizes are independent columns. A row may hold
        /// spacer dimensions while CreateSpacer is 0 or null.
        /// </summary>
        public int? CreateSpacer { get; set; }
        public double? SpacerThick { get; set; }
        public int? NoOfSpacer { get; set; }
        public int? SpacerWelds { get; set; }
        public double? Proj1Spacer { get; set; }
        public int? AllProjEqualsSpacer { get; set; }
        public double? Proj2Spacer { get; set; }
        public double? Proj3Spacer { get; set; }
        /// <summary>
        /// This bolt diameter and the three bolt strings below are stored exactly as written. No
        /// list of allowed standards, materials or sets is checked.
        /// </summary>
        public double? BoltsDiameter { get; set; }
        [StringLength(255)]
        public string? BoltsStandard { get; set; }
        [StringLength(255)]
        public string? BoltsMaterial { get; set; }
        [StringLength(255)]
        public string? BoltsSet { get; set; }
        public int? InvertBolts { get; set; }
        public int? LocationAtGusset { get; set; }
        public int? LocationAtDiag { get; set; }
        public int? TypeWeldSndwDiagonal { get; set; }
        public double? WeldSndwDiagonal { get; set; }
        public int? LocWeldSndwDiagonal { get; set; }
        public int? TypeWeldGussetSndw { get; set; }
        public double? WeldGussetSndw { get; set; }
        public int? LocWeldGussetSndw { get; set; }
        public int? ConnectionAtMember1 { get; set; }
        public int? WeldLocation1 { get; set; }
        public int? ConnectionAtMember2 { get; set; }
        public int? WeldLocation2 { get; set; }
        /// <summary>
        /// The MembersConnection bolt settings are a second, separate set of columns. Setting the
        /// BoltsDiameter group above does not fill these, or the other way round.
        /// </summary>
        public double? BoltsDiameterMembersConnection { get; set; }
        [StringLength(255)]
        public string? BoltsStandardMembersConnection { get; set; }
        [StringLength(255)]
        public string? BoltsSetMembersConnection { get; set; }
        [StringLength(255)]
        public string? BoltsMaterialMembersConnection { get; set; }
        public int? InvertBoltsMembersConnection { get; set; }
        /// <summary>
        /// The properties ending in M1 from here on are mirrored by a matching block ending in M2.
        /// Adding or changing a column in one block does not touch the other.
        /// </summary>
        public double? ThicknessPWBM1 { get; set; }
        public int? WidthLayoutPWBM1 { get; set; }
        public double? WidthPWBM1 { get; set; }
        public double? WidthOffset1PWBM1 { get; set; }
        public double? WidthOffset2PWBM1 { get; set; }
        public int? HeightLayoutPWBM1 { get; set; }
        public double? HeightPWBM1 { get; set; }
        public double? Parameter11 { get; set; }
        public double? Parameter12 { get; set; }
        /// <summary>
        /// The C_BB_BW_WB_M1 suffix is kept exactly as the column naming has it. Each such property
        /// maps to its own column by the property name.
        /// </summary>
        public int? NumberOfAnglesC_BB_BW_WB_M1 { get; set; }
        [StringLength(255)]
        public string? SectionTypeC_BB_BW_WB_M1 { get; set; }
        [StringLength(255)]
        public string? SectionSizeC_BB_BW_WB_M1 { get; set; }
        public int? LongLegSideC_BB_BW_WB_M1 { get; set; }
        public int? SetOutAtMainC_BB_BW_WB_M1 { get; set; }
        public double? BackMark1C_BB_BW_WB_M1 { get; set; }
        public double? ClipClearanceToMainC_BB_BW_WB_M1 { get; set; }
        public int? SetOutAtGussetC_BB_BW_WB_M1 { get; set; }
        /// <summary>
        /// The PBM1 bolt layout fields hold counts, edge distances and offsets as separate values.
        /// The class computes no spacing from them and does not check that they fit a given length.
        /// </summary>
        public int? BoltLayoutPBM1 { get; set; }
        public int? BoltsOnGaugeLinePBM1 { get; set; }
        public double? GaugePBM1 { get; set; }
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
        /// Slot settings for the main side and the gusset side sit in separate columns. Each holds
        /// its own direction, offset and length.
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
        /// This M2 block lists the same kinds of values as the M1 block in the same order. Keeping
        /// the two aligned is left to whoever edits this class.
        /// </summary>
        public double? ThicknessPWBM2 { get; set; }
        public int? WidthLayoutPWBM2 { get; set; }
        public double? WidthPWBM2 { get; set; }
        public double? WidthOffset1PWBM2 { get; set; }
        public double? WidthOffset2PWBM2 { get; set; }
        public int? HeightLayoutPWBM2 { get; set; }
        public double? HeightPWBM2 { get; set; }
        public double? Parameter21 { get; set; }
        public double? Parameter22 { get; set; }
        public int? NumberOfAnglesC_BB_BW_WB_M2 { get; set; }
        [StringLength(255)]
        public string? SectionTypeC_BB_BW_WB_M2 { get; set; }
        [StringLength(255)]
        public string? SectionSizeC_BB_BW_WB_M2 { get; set; }
        public int? LongLegSideC_BB_BW_WB_M2 { get; set; }
        public int? SetOutAtMainC_BB_BW_WB_M2 { get; set; }
        public double? BackMark1C_BB_BW_WB_M2 { get; set; }
        public double? ClipClearanceToMainC_BB_BW_WB_M2 { get; set; }
        public int? SetOutAtGussetC_BB_BW_WB_M2 { get; set; }
        public int? BoltLayoutPBM2 { get; set; }
        public int? BoltsOnGaugeLinePBM2 { get; set; }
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
        /// ProfileClass and ProfileType are free strings limited to 255 characters. Their content
        /// is not checked against any section catalogue here.
        /// </summary>
        [StringLength(255)]
        public string? ProfileClass { get; set; }
        [StringLength(255)]
        public string? ProfileType { get; set; }
        public int? LegSide { get; set; }
        public double? AngleGap { get; set; }
        /// <summary>
        /// A third independent bolt set for the Angle settings. Its diameter, standard, material
        /// and set are stored apart from the two bolt sets above.
        /// </summary>
        public double? AngleBoltsDiameter { get; set; }
        [StringLength(255)]
        public string? AngleBoltsStandard { get; set; }
        [StringLength(255)]
        public string? AngleBoltsMaterial { get; set; }
        [StringLength(255)]
        public string? AngleBoltsSet { get; set; }
        public int? AngleInvertBolts { get; set; }
        public int? AngleLocationAtGusset { get; set; }
        public int? AngleLocationAtDiag { get; set; }
        /// <summary>
        /// The Diag bolt settings hold their own counts and distances. CreateBoltsAngleDiag does
        /// not clear or ignore the other Diag values when it is 0.
        /// </summary>
        public int? CreateBoltsAngleDiag { get; set; }
        public int? NoBoltsAlongAngleDiag { get; set; }
        public double? EdgeDistAngleDiag { get; set; }
        public double? DistAlongBoltAngleDiag { get; set; }
        public double? EdgeDistAngle1 { get; set; }
        public int? ZigZagAngleDiag { get; set; }
        public double? LengthEdgeAngleEdgeDiag { get; set; }
        public int? LayoutAcrossAngleDiag { get; set; }
        public int? NoBoltsAcrossAngleDiag { get; set; }
        public int? OnGaugeLineDiag { get; set; }
        public double? LayoutDistDiag { get; set; }
        public double? DistAcrossBoltAngleDiag { get; set; }
        public int? CreateBoltsAngleGuss { get; set; }
        /// <summary>
        /// Setting SameAsDiag does not copy the Diag values into the Guss fields within this class.
        /// The Guss columns keep whatever was stored in them.
        /// </summary>
        public int? SameAsDiag { get; set; }
        public int? NoBoltsAlongAngleGuss { get; set; }
        public double? EdgeDistAngleGuss { get; set; }
        public double? DistAlongBoltAngleGuss { get; set; }
        public double? EdgeDistAngle2 { get; set; }
        public double? LengthEdgeAngleEdgeGuss { get; set; }
        public int? ZigZagAngleGuss { get; set; }
        public int? NoBoltsAcrossAngleGuss { get; set; }
        public int? OnGaugeLineGuss { get; set; }
        public double? LayoutDistGuss { get; set; }
        public double? DistAcrossBoltAngleGuss { get; set; }
        /// <summary>
        /// Each weld here comes as three columns: a type, a size and a location, all stored
        /// independently.
        /// </summary>
        public int? TypeWeldGussetBrace { get; set; }
        public double? WeldGussetBrace { get; set; }
        public int? LocWeldGussetBrace { get; set; }
        public int? TypeWeldBraceDiagonal { get; set; }
        public double? WeldBraceDiagonal { get; set; }
        public int? LocWeldBraceDiagonal { get; set; }
        /// <summary>
        /// The two stiffeners each have their own type, thickness, length and slope flag. The
        /// justification and other-side settings further down follow the same 1 and 2 pairing.
        /// </summary>
        public int? Stiffener1Type { get; set; }
        public double? Stiffener1Thickness { get; set; }
        public double? Stiffener1Length { get; set; }
        public int? SlopedStiffener1 { get; set; }
        public int? Stiffener2Type { get; set; }
        public double? Stiffener2Thickness { get; set; }
        public double? Stiffener2Length { get; set; }
        public int? SlopedStiffener2 { get; set; }
        public int? CreateOnOtherSide1 { get; set; }
        public int? CreateOnOtherSide2 { get; set; }
        public int? Stiffener1Justification { get; set; }
        public int? Stiffener2Justification { get; set; }
        /// <summary>
        /// The weld thickness and type for web and flange are separate columns. A row may give a
        /// thickness with no type, or a type with no thickness.
        /// </summary>
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        /// <summary>
        /// StiffCornerFinish and StiffChamferSize are stored without any link between them. A
        /// chamfer size can be present whatever the finish value is.
        /// </summary>
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
