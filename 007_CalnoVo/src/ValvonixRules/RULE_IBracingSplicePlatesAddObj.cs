/*
 * Maps one wide rules-table row, keyed by an int that the application assigns. Apart from the key,
 * every column is optional: doubles for thicknesses, widths, offsets and distances, ints for
 * counts and selector numbers, and strings capped at 255 characters. The class holds no logic. It
 * only gives the mapping layer the key, the string lengths and the column names. Each property
 * maps to the column of the same name except Tie_Beam, which is bound to Tie-Beam. Several groups
 * of properties repeat with a 1 or 2, M1 or M2, or Diag or Guss marker.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_IBracingSplicePlatesAddObj
    {
        /// <summary>
        /// The database does not generate this key either, so the caller supplies it. A new row
        /// left at the default 0 collides with any other row whose key is 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        public int Key { get; set; }
        [StringLength(255)]
        public string Comment { get; set; }
        [StringLength(255)]
        public string Section { get; set; }
        /// <summary>
        /// A hyphen cannot appear in a C# identifier, so "Tie-Beam" becomes Tie_Beam and the Column
        /// attribute maps it back.
        /// </summary>
        [StringLength(255)]
        [Column("Tie-Beam")]
        public string Tie_Beam { get; set; }
        /// <summary>
        /// A null here means no value is stored, which is not the same as 0. C# lifted arithmetic
        /// carries null through, so Projection1 + Projection2 is null whenever either one is null.
        /// Supply a default before doing maths on these values.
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
        /// None of the int? selectors carries a Range attribute. The class accepts any int or null,
        /// and gives the numbers no meaning of its own.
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
        /// The Bolt1 group mixes int? counts with double? distances. Multiplying them yields a
        /// double?, for example 3 * 60.0 gives 180.0, and the result is null if either side is
        /// null.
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
        /// The Sw1 group pairs an int? plate count with double? sizes and distances. ZigZagSndwich,
        /// further down, is the only int? among them after the count.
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
        /// This spacer group has a counterpart ending in _FlangePl, but two names do not line up.
        /// NoOfSpacer matches NoSpacer_FlangePl, and AllProjEqualsSpacer matches
        /// AllProjEqual_FlangePl. Copying by matching names would miss those two.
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
        /// Bolt settings appear three times: here, with the MembersConnection suffix, and with the
        /// PlateBolts prefix. Each has a double? diameter, three strings of up to 255 characters
        /// and an int? invert value. In the MembersConnection set, Set comes before Material.
        /// </summary>
        public double? BoltsDiameter { get; set; }
        [StringLength(255)]
        public string BoltsStandard { get; set; }
        [StringLength(255)]
        public string BoltsMaterial { get; set; }
        [StringLength(255)]
        public string BoltsSet { get; set; }
        public int? InvertBolts { get; set; }
        public int? LocationAtGusset { get; set; }
        public int? LocationAtDiag { get; set; }
        /// <summary>
        /// Each weld here is a triple: an int? type, a double? size and an int? location. The same
        /// pattern returns in the TypeWeld/Weld/LocWeld groups further down.
        /// </summary>
        public int? TypeWeldSndwDiagonal { get; set; }
        public double? WeldSndwDiagonal { get; set; }
        public int? LocWeldSndwDiagonal { get; set; }
        public int? TypeWeldGussetSndw { get; set; }
        public double? WeldGussetSndw { get; set; }
        public int? LocWeldGussetSndw { get; set; }
        /// <summary>
        /// Member 1 and member 2 each get an int? connection value and an int? weld location.
        /// Nothing in the class ties the pair together.
        /// </summary>
        public int? ConnectionAtMember1 { get; set; }
        public int? WeldLocation1 { get; set; }
        public int? ConnectionAtMember2 { get; set; }
        public int? WeldLocation2 { get; set; }
        public double? BoltsDiameterMembersConnection { get; set; }
        [StringLength(255)]
        public string BoltsStandardMembersConnection { get; set; }
        [StringLength(255)]
        public string BoltsSetMembersConnection { get; set; }
        [StringLength(255)]
        public string BoltsMaterialMembersConnection { get; set; }
        public int? InvertBoltsMembersConnection { get; set; }
        /// <summary>
        /// The block from ThicknessPWBM1 to SlotLengthGussetC_M1 is repeated name for name from
        /// ThicknessPWBM2 with 2 in place of 1. When a column is added or retyped in one block, the
        /// other must be changed to match.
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
        /// NumberOfAnglesC_BB_BW_WB_M1 is an int? count. The section type and size beside it are
        /// free strings of up to 255 characters, not keys into another table.
        /// </summary>
        public int? NumberOfAnglesC_BB_BW_WB_M1 { get; set; }
        [StringLength(255)]
        public string SectionTypeC_BB_BW_WB_M1 { get; set; }
        [StringLength(255)]
        public string SectionSizeC_BB_BW_WB_M1 { get; set; }
        public int? LongLegSideC_BB_BW_WB_M1 { get; set; }
        public int? SetOutAtMainC_BB_BW_WB_M1 { get; set; }
        public double? BackMark1C_BB_BW_WB_M1 { get; set; }
        public double? ClipClearanceToMainC_BB_BW_WB_M1 { get; set; }
        public int? SetOutAtGussetC_BB_BW_WB_M1 { get; set; }
        /// <summary>
        /// The PBM1 bolt layout keeps its counts and layout choices as int? and its gauge, edge
        /// distances, offsets and spacing as double?.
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
        /// Slot settings come in two sets, Main and Gusset. Each set has an int? for slotted parts
        /// and for direction, and a double? for offset and length.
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
        /// This block mirrors the M1 block above field for field, with the same types in the same
        /// order.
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
        public string SectionTypeC_BB_BW_WB_M2 { get; set; }
        [StringLength(255)]
        public string SectionSizeC_BB_BW_WB_M2 { get; set; }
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
        /// Param1 is a string of up to 255 characters. The Parameter11 to Parameter22 values above
        /// are doubles.
        /// </summary>
        [StringLength(255)]
        public string Param1 { get; set; }
        public double? PlateGap { get; set; }
        public int? RoundSlotEnd { get; set; }
        /// <summary>
        /// StiffOffsetGusset is a double?, but StiffOffsetMain is an int?. Moving a value from the
        /// first to the second needs a cast that truncates, so 12.7 becomes 12.
        /// </summary>
        public double? StiffThickness { get; set; }
        public double? StiffOffsetGusset { get; set; }
        public double? StiffLength { get; set; }
        public int? StiffAllignedAtMain { get; set; }
        public int? StiffOffsetMain { get; set; }
        /// <summary>
        /// The outer and inner plate values share one int? WidthLayout. InnerOffsetStart and
        /// InnerOffsetEnd are separate doubles.
        /// </summary>
        public double? OuterThickness { get; set; }
        public int? WidthLayout { get; set; }
        public double? Proj1Width { get; set; }
        public double? Proj2Width { get; set; }
        public double? OuterWidth { get; set; }
        public double? InnerThickness { get; set; }
        public double? InnerEdgeDist { get; set; }
        public double? InnerWidth { get; set; }
        public double? InnerOffsetStart { get; set; }
        public double? InnerOffsetEnd { get; set; }
        /// <summary>
        /// This spacer set uses the _FlangePl suffix and keeps the same types as the spacer group
        /// above.
        /// </summary>
        public int? CreateSpacer_FlangePl { get; set; }
        public double? SpacerThick_FlangePl { get; set; }
        public int? NoSpacer_FlangePl { get; set; }
        public int? SpacerWelds_FlangePl { get; set; }
        public double? Proj1Spacer_FlangePl { get; set; }
        public int? AllProjEqual_FlangePl { get; set; }
        public double? Proj2Spacer_FlangePl { get; set; }
        public double? Proj3Spacer_FlangePl { get; set; }
        /// <summary>
        /// The PlateDiag bolts have a PlateGuss counterpart starting at CreateBoltsPlateGuss. That
        /// group adds SameAsDiag and has no LayoutAcross or OnGaugeLine column, so the two groups
        /// cannot be copied one-to-one.
        /// </summary>
        public int? CreateBoltsPlateDiag { get; set; }
        public int? NoBoltsAlongPlateDiag { get; set; }
        public double? EdgeDistPlateDiag { get; set; }
        public double? DistAlongBoltPlateDiag { get; set; }
        public double? EdgeDistDiag { get; set; }
        public int? ZigZagPlateDiag { get; set; }
        public double? LengthPlateDiag { get; set; }
        public int? LayoutAcrossPlateDiag { get; set; }
        public int? NoBoltsAcrossPlateDiag { get; set; }
        public int? OnGaugeLinePlateDiag { get; set; }
        public double? LayoutDistPlateDiag { get; set; }
        public double? DistAcrossBoltPlateDiag { get; set; }
        public int? CreateBoltsPlateGuss { get; set; }
        public int? SameAsDiag { get; set; }
        public int? NoBoltsAlongPlateGuss { get; set; }
        public double? EdgeDistPlateGuss { get; set; }
        public double? DistAlongBoltPlateGuss { get; set; }
        public double? EdgeDistGuss { get; set; }
        public double? LengthPlateGuss { get; set; }
        public int? ZigZagPlateGuss { get; set; }
        public int? NoBoltsAcrossPlateGuss { get; set; }
        public double? LayoutDistPlateGuss { get; set; }
        public double? DistAcrossBoltPlateGuss { get; set; }
        /// <summary>
        /// These PlateBolts values form the third bolt set. Its material comes before its set, as
        /// in the first set.
        /// </summary>
        public double? PlateBoltsDiameter { get; set; }
        [StringLength(255)]
        public string PlateBoltsStandard { get; set; }
        [StringLength(255)]
        public string PlateBoltsMaterial { get; set; }
        [StringLength(255)]
        public string PlateBoltsSet { get; set; }
        public int? PlateInvertBolts { get; set; }
        public int? PlateLocAtGusset { get; set; }
        public int? PlateLocAtDiag { get; set; }
        /// <summary>
        /// Four weld triples follow, each with an int? type, a double? size and an int? location:
        /// gusset-brace, brace-diagonal, stiffener-brace and stiffener-gusset.
        /// </summary>
        public int? TypeWeldGussBrace { get; set; }
        public double? WeldGussBrace { get; set; }
        public int? LocWeldGussBrace { get; set; }
        public int? TypeWeldBraceDiag { get; set; }
        public double? WeldBraceDiag { get; set; }
        public int? LocWeldBraceDiag { get; set; }
        public int? TypeWeldStiffBrace { get; set; }
        public double? WeldStiffBrace { get; set; }
        public int? LocWeldStiffBrace { get; set; }
        public int? TypeWeldStiffGuss { get; set; }
        public double? WeldStiffGuss { get; set; }
        public int? LocWeldStiffGuss { get; set; }
        /// <summary>
        /// Stiffener 1 and 2 each have an int? type, a double? thickness and length, and an int?
        /// sloped value. CreateOnOtherSide and Justification then follow as separate 1 and 2 pairs.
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
        /// Here thickness comes before type, the reverse of the TypeWeld triples above. Code that
        /// fills these by position must follow this order.
        /// </summary>
        public double? WeldThicknessWeb { get; set; }
        public int? WeldAtWebType { get; set; }
        public double? WeldThicknessFlange { get; set; }
        public int? WeldAtFlangeType { get; set; }
        /// <summary>
        /// StiffCornerFinish is an int? selector and StiffChamferSize a double?. They are the last
        /// two columns of the row.
        /// </summary>
        public int? StiffCornerFinish { get; set; }
        public double? StiffChamferSize { get; set; }
    }
}
