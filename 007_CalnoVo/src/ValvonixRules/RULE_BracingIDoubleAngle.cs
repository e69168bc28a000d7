using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Brace connection rule for double-angle braces.
/// </summary>
public class RULE_BracingIDoubleAngle
{
    /// <summary>
    /// Primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// Comment.
    /// </summary>
    [StringLength(255)]
    public string? Comment { get; set; }

    /// <summary>
    /// Section.
    /// </summary>
    [StringLength(255)]
    public string? Section { get; set; }

    /// <summary>
    /// Tie beam.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(255)]
    public string? Tie_Beam { get; set; }

    /// <summary>
    /// Tie beam 2.
    /// </summary>
    [Column("Tie-Beam2")]
    [StringLength(255)]
    public string? Tie_Beam2 { get; set; }

    /// <summary>
    /// Shape.
    /// </summary>
    public int? Shape { get; set; }

    /// <summary>
    /// Distance layout.
    /// </summary>
    public int? DistanceLayout { get; set; }

    /// <summary>
    /// Thickness.
    /// </summary>
    public double? Thickness { get; set; }

    /// <summary>
    /// Projection 1.
    /// </summary>
    public double? Projection1 { get; set; }

    /// <summary>
    /// Projection 2.
    /// </summary>
    public double? Projection2 { get; set; }

    /// <summary>
    /// Projection 3.
    /// </summary>
    public double? Projection3 { get; set; }

    /// <summary>
    /// Projection 4.
    /// </summary>
    public double? Projection4 { get; set; }

    /// <summary>
    /// Upper width.
    /// </summary>
    public double? UpperWidth { get; set; }

    /// <summary>
    /// Lower width.
    /// </summary>
    public double? LowerWidth { get; set; }

    /// <summary>
    /// Total width.
    /// </summary>
    public double? TotalWidth { get; set; }

    /// <summary>
    /// Distance layout length.
    /// </summary>
    public int? DistanceLayoutLength { get; set; }

    /// <summary>
    /// Projection 1 length.
    /// </summary>
    public double? Proj1Length { get; set; }

    /// <summary>
    /// Projection 2 length.
    /// </summary>
    public double? Proj2Length { get; set; }

    /// <summary>
    /// Length.
    /// </summary>
    public double? Length { get; set; }

    /// <summary>
    /// Parallel length.
    /// </summary>
    public int? ParallelLength { get; set; }

    /// <summary>
    /// Projection length.
    /// </summary>
    public double? ProjLength { get; set; }

    /// <summary>
    /// Gap length.
    /// </summary>
    public double? GapLength { get; set; }

    /// <summary>
    /// Parallel contour length.
    /// </summary>
    public int? ParallelContourLength { get; set; }

    /// <summary>
    /// Bolt 1 cut back layout.
    /// </summary>
    public int? Bolt1CutBackLayout { get; set; }

    /// <summary>
    /// Bolt 1 cut back.
    /// </summary>
    public double? Bolt1CutBack { get; set; }

    /// <summary>
    /// Create gusset bolts.
    /// </summary>
    public int? CreateGussetBolts { get; set; }

    /// <summary>
    /// Bolt 1 edge distance sandwich.
    /// </summary>
    public double? Bolt1EdgeDistSandwich { get; set; }

    /// <summary>
    /// Bolt 1 number of bolts along.
    /// </summary>
    public int? Bolt1NoBoltsAlong { get; set; }

    /// <summary>
    /// Bolt 1 intermediate distance along.
    /// </summary>
    public double? Bolt1IntermedDistAlong { get; set; }

    /// <summary>
    /// Bolt 1 edge distance gusset.
    /// </summary>
    public double? Bolt1EdgeDistGusset { get; set; }

    /// <summary>
    /// Create zig-zag 1.
    /// </summary>
    public int? CreateZigZag1 { get; set; }

    /// <summary>
    /// Bolt 1 edge distance.
    /// </summary>
    public double? Bolt1EdgeDist { get; set; }

    /// <summary>
    /// Bolt 1 number of bolts oblong.
    /// </summary>
    public int? Bolt1NoBoltsOblong { get; set; }

    /// <summary>
    /// Bolt 1 intermediate distance oblong.
    /// </summary>
    public double? Bolt1IntermedDistOblong { get; set; }

    /// <summary>
    /// Bolt 2 same for other side.
    /// </summary>
    public int? Bolt2Same4OtherSide { get; set; }

    /// <summary>
    /// Bolt 2 cut back layout.
    /// </summary>
    public int? Bolt2CutBackLayout { get; set; }

    /// <summary>
    /// Create gusset bolts 2.
    /// </summary>
    public int? CreateGussetBolts2 { get; set; }

    /// <summary>
    /// Bolt 2 cut back.
    /// </summary>
    public double? Bolt2CutBack { get; set; }

    /// <summary>
    /// Bolt 2 edge distance sandwich.
    /// </summary>
    public double? Bolt2EdgeDistSandwich { get; set; }

    /// <summary>
    /// Bolt 2 number of bolts along.
    /// </summary>
    public int? Bolt2NoBoltsAlong { get; set; }

    /// <summary>
    /// Bolt 2 intermediate distance along.
    /// </summary>
    public double? Bolt2IntermedDistAlong { get; set; }

    /// <summary>
    /// Bolt 2 edge distance gusset.
    /// </summary>
    public double? Bolt2EdgeDistGusset { get; set; }

    /// <summary>
    /// Create zig-zag 2.
    /// </summary>
    public int? CreateZigZag2 { get; set; }

    /// <summary>
    /// Bolt 2 edge distance.
    /// </summary>
    public double? Bolt2EdgeDist { get; set; }

    /// <summary>
    /// Bolt 2 number of bolts oblong.
    /// </summary>
    public int? Bolt2NoBoltsOblong { get; set; }

    /// <summary>
    /// Bolt 2 intermediate distance oblong.
    /// </summary>
    public double? Bolt2IntermedDistOblong { get; set; }

    /// <summary>
    /// Create bolts sandwich.
    /// </summary>
    public int? CreateBoltsSndwich { get; set; }

    /// <summary>
    /// As gusset.
    /// </summary>
    public int? AsGusset { get; set; }

    /// <summary>
    /// Sandwich 1 number of plates.
    /// </summary>
    public int? Sw1NoPlates { get; set; }

    /// <summary>
    /// Sandwich 1 thickness.
    /// </summary>
    public double? Sw1Thick { get; set; }

    /// <summary>
    /// Sandwich 1 distance gusset butt.
    /// </summary>
    public double? Sw1DistGussetBut { get; set; }

    /// <summary>
    /// Sandwich 1 edge distance butt.
    /// </summary>
    public double? Sw1EdgeDistBut { get; set; }

    /// <summary>
    /// Sandwich 1 interim distance.
    /// </summary>
    public double? Sw1IntermDist { get; set; }

    /// <summary>
    /// Sandwich 1 edge distance sandwich.
    /// </summary>
    public double? Sw1EdgeDistSandwich { get; set; }

    /// <summary>
    /// Zig-zag sandwich.
    /// </summary>
    public int? ZigZagSndwich { get; set; }

    /// <summary>
    /// Sandwich 1 length.
    /// </summary>
    public double? Sw1Length { get; set; }

    /// <summary>
    /// Sandwich 1 width.
    /// </summary>
    public double? Sw1Width { get; set; }

    /// <summary>
    /// Sandwich 1 gap.
    /// </summary>
    public double? Sw1Gap { get; set; }

    /// <summary>
    /// Sandwich 2 same for other side.
    /// </summary>
    public int? Sw2Same4OtherSide { get; set; }

    /// <summary>
    /// Create bolts sandwich 2.
    /// </summary>
    public int? CreateBoltsSndwich2 { get; set; }

    /// <summary>
    /// Sandwich 2 number of plates.
    /// </summary>
    public int? Sw2NoPlates { get; set; }

    /// <summary>
    /// Sandwich 2 thickness.
    /// </summary>
    public double? Sw2Thick { get; set; }

    /// <summary>
    /// Sandwich 2 distance gusset butt.
    /// </summary>
    public double? Sw2DistGussetBut { get; set; }

    /// <summary>
    /// Sandwich 2 edge distance butt.
    /// </summary>
    public double? Sw2EdgeDistBut { get; set; }

    /// <summary>
    /// Sandwich 2 interim distance.
    /// </summary>
    public double? Sw2IntermDist { get; set; }

    /// <summary>
    /// Sandwich 2 edge distance sandwich.
    /// </summary>
    public double? Sw2EdgeDistSandwich { get; set; }

    /// <summary>
    /// Zig-zag sandwich 2.
    /// </summary>
    public int? ZigZagSndwich2 { get; set; }

    /// <summary>
    /// Sandwich 2 length.
    /// </summary>
    public double? Sw2Length { get; set; }

    /// <summary>
    /// Sandwich 2 width.
    /// </summary>
    public double? Sw2Width { get; set; }

    /// <summary>
    /// Sandwich 2 gap.
    /// </summary>
    public double? Sw2Gap { get; set; }

    /// <summary>
    /// Create spacer.
    /// </summary>
    public int? CreateSpacer { get; set; }

    /// <summary>
    /// Spacer thickness.
    /// </summary>
    public double? SpacerThick { get; set; }

    /// <summary>
    /// Number of spacers.
    /// </summary>
    public int? NoOfSpacer { get; set; }

    /// <summary>
    /// Spacer welds.
    /// </summary>
    public int? SpacerWelds { get; set; }

    /// <summary>
    /// Projection 1 spacer.
    /// </summary>
    public double? Proj1Spacer { get; set; }

    /// <summary>
    /// All projections equal spacer.
    /// </summary>
    public int? AllProjEqualsSpacer { get; set; }

    /// <summary>
    /// Projection 2 spacer.
    /// </summary>
    public double? Proj2Spacer { get; set; }

    /// <summary>
    /// Projection 3 spacer.
    /// </summary>
    public double? Proj3Spacer { get; set; }

    /// <summary>
    /// Create spacer as diagonal 1.
    /// </summary>
    public int? CreateSpacerAsDiag1 { get; set; }

    /// <summary>
    /// Create spacer 2.
    /// </summary>
    public int? CreateSpacer2 { get; set; }

    /// <summary>
    /// Spacer 2 thickness.
    /// </summary>
    public double? SpacerThick2 { get; set; }

    /// <summary>
    /// Number of spacers 2.
    /// </summary>
    public int? NoOfSpacer2 { get; set; }

    /// <summary>
    /// Spacer 2 welds.
    /// </summary>
    public int? SpacerWelds2 { get; set; }

    /// <summary>
    /// Projection 1 spacer 2.
    /// </summary>
    public double? Proj1Spacer2 { get; set; }

    /// <summary>
    /// All projections equal spacer 2.
    /// </summary>
    public int? AllProjEqualsSpacer2 { get; set; }

    /// <summary>
    /// Projection 2 spacer 2.
    /// </summary>
    public double? Proj2Spacer2 { get; set; }

    /// <summary>
    /// Projection 3 spacer 2.
    /// </summary>
    public double? Proj3Spacer2 { get; set; }

    /// <summary>
    /// Bolts diameter.
    /// </summary>
    public double? BoltsDiameter { get; set; }

    /// <summary>
    /// Bolts standard.
    /// </summary>
    [StringLength(255)]
    public string? BoltsStandard { get; set; }

    /// <summary>
    /// Bolts material.
    /// </summary>
    [StringLength(255)]
    public string? BoltsMaterial { get; set; }

    /// <summary>
    /// Bolts set.
    /// </summary>
    [StringLength(255)]
    public string? BoltsSet { get; set; }

    /// <summary>
    /// Invert bolts.
    /// </summary>
    public int? InvertBolts { get; set; }

    /// <summary>
    /// Location at gusset.
    /// </summary>
    public int? LocationAtGusset { get; set; }

    /// <summary>
    /// Location at diagonal.
    /// </summary>
    public int? LocationAtDiag { get; set; }

    /// <summary>
    /// Type weld column gusset.
    /// </summary>
    public int? TypeWeldColumnGusset { get; set; }

    /// <summary>
    /// Weld column gusset.
    /// </summary>
    public double? WeldColumnGusset { get; set; }

    /// <summary>
    /// Location weld column gusset.
    /// </summary>
    public int? LocWeldColumnGusset { get; set; }

    /// <summary>
    /// Type weld sandwich diagonal.
    /// </summary>
    public int? TypeWeldSndwDiagonal { get; set; }

    /// <summary>
    /// Weld sandwich diagonal.
    /// </summary>
    public double? WeldSndwDiagonal { get; set; }

    /// <summary>
    /// Location weld sandwich diagonal.
    /// </summary>
    public int? LocWeldSndwDiagonal { get; set; }

    /// <summary>
    /// Type weld gusset sandwich.
    /// </summary>
    public int? TypeWeldGussetSndw { get; set; }

    /// <summary>
    /// Weld gusset sandwich.
    /// </summary>
    public double? WeldGussetSndw { get; set; }

    /// <summary>
    /// Location weld gusset sandwich.
    /// </summary>
    public int? LocWeldGussetSndw { get; set; }

    /********** ANGLE RULES  **********/
    /// <summary>
    /// Profile class.
    /// </summary>
    [StringLength(255)]
    public string? ProfileClass { get; set; }

    /// <summary>
    /// Profile type.
    /// </summary>
    [StringLength(255)]
    public string? ProfileType { get; set; }

    /// <summary>
    /// Leg side.
    /// </summary>
    public int? LegSide { get; set; }

    /// <summary>
    /// Angle gap.
    /// </summary>
    public double? AngleGap { get; set; }

    /// <summary>
    /// Angle bolts diameter.
    /// </summary>
    public double? AngleBoltsDiameter { get; set; }

    /// <summary>
    /// Angle bolts standard.
    /// </summary>
    [StringLength(255)]
    public string? AngleBoltsStandard { get; set; }

    /// <summary>
    /// Angle bolts material.
    /// </summary>
    [StringLength(255)]
    public string? AngleBoltsMaterial { get; set; }

    /// <summary>
    /// Angle bolts set.
    /// </summary>
    [StringLength(255)]
    public string? AngleBoltsSet { get; set; }

    /// <summary>
    /// Angle invert bolts.
    /// </summary>
    public int? AngleInvertBolts { get; set; }

    /// <summary>
    /// Angle location at gusset.
    /// </summary>
    public int? AngleLocationAtGusset { get; set; }

    /// <summary>
    /// Angle location at diagonal.
    /// </summary>
    public int? AngleLocationAtDiag { get; set; }

    /// <summary>
    /// Create bolts angle diagonal.
    /// </summary>
    public int? CreateBoltsAngleDiag { get; set; }

    /// <summary>
    /// Number of bolts along angle diagonal.
    /// </summary>
    public int? NoBoltsAlongAngleDiag { get; set; }

    /// <summary>
    /// Edge distance angle diagonal.
    /// </summary>
    public double? EdgeDistAngleDiag { get; set; }

    /// <summary>
    /// Distance along bolt angle diagonal.
    /// </summary>
    public double? DistAlongBoltAngleDiag { get; set; }

    /// <summary>
    /// Edge distance angle 1.
    /// </summary>
    public double? EdgeDistAngle1 { get; set; }

    /// <summary>
    /// Zig-zag angle diagonal.
    /// </summary>
    public int? ZigZagAngleDiag { get; set; }

    /// <summary>
    /// Length edge to angle edge diagonal.
    /// </summary>
    public double? LengthEdgeAngleEdgeDiag { get; set; }

    /// <summary>
    /// Layout across angle diagonal.
    /// </summary>
    public int? LayoutAcrossAngleDiag { get; set; }

    /// <summary>
    /// Number of bolts across angle diagonal.
    /// </summary>
    public int? NoBoltsAcrossAngleDiag { get; set; }

    /// <summary>
    /// On gauge line diagonal.
    /// </summary>
    public int? OnGaugeLineDiag { get; set; }

    /// <summary>
    /// Layout distance diagonal.
    /// </summary>
    public double? LayoutDistDiag { get; set; }

    /// <summary>
    /// Distance across bolt angle diagonal.
    /// </summary>
    public double? DistAcrossBoltAngleDiag { get; set; }

    /// <summary>
    /// Same as diagonal 1.
    /// </summary>
    public int? SameAsDiagonal1 { get; set; }

    /// <summary>
    /// Create bolts angle diagonal 2.
    /// </summary>
    public int? CreateBoltsAngleDiag2 { get; set; }

    /// <summary>
    /// Number of bolts along angle diagonal 2.
    /// </summary>
    public int? NoBoltsAlongAngleDiag2 { get; set; }

    /// <summary>
    /// Edge distance angle diagonal 2.
    /// </summary>
    public double? EdgeDistAngleDiag2 { get; set; }

    /// <summary>
    /// Distance along bolt angle diagonal 2.
    /// </summary>
    public double? DistAlongBoltAngleDiag2 { get; set; }

    /// <summary>
    /// Edge distance angle 12.
    /// </summary>
    public double? EdgeDistAngle12 { get; set; }

    /// <summary>
    /// Zig-zag angle diagonal 2.
    /// </summary>
    public int? ZigZagAngleDiag2 { get; set; }

    /// <summary>
    /// Length edge to angle edge diagonal 2.
    /// </summary>
    public double? LengthEdgeAngleEdgeDiag2 { get; set; }

    /// <summary>
    /// Layout across angle diagonal 2.
    /// </summary>
    public int? LayoutAcrossAngleDiag2 { get; set; }

    /// <summary>
    /// Number of bolts across angle diagonal 2.
    /// </summary>
    public int? NoBoltsAcrossAngleDiag2 { get; set; }

    /// <summary>
    /// On gauge line diagonal 2.
    /// </summary>
    public int? OnGaugeLineDiag2 { get; set; }

    /// <summary>
    /// Layout distance diagonal 2.
    /// </summary>
    public double? LayoutDistDiag2 { get; set; }

    /// <summary>
    /// Distance across bolt angle diagonal 2.
    /// </summary>
    public double? DistAcrossBoltAngleDiag2 { get; set; }

    /// <summary>
    /// Create bolts angle gusset.
    /// </summary>
    public int? CreateBoltsAngleGuss { get; set; }

    /// <summary>
    /// Same as diagonal.
    /// </summary>
    public int? SameAsDiag { get; set; }

    /// <summary>
    /// Number of bolts along angle gusset.
    /// </summary>
    public int? NoBoltsAlongAngleGuss { get; set; }

    /// <summary>
    /// Edge distance angle gusset.
    /// </summary>
    public double? EdgeDistAngleGuss { get; set; }

    /// <summary>
    /// Distance along bolt angle gusset.
    /// </summary>
    public double? DistAlongBoltAngleGuss { get; set; }

    /// <summary>
    /// Edge distance angle 2.
    /// </summary>
    public double? EdgeDistAngle2 { get; set; }

    /// <summary>
    /// Length edge to angle edge gusset.
    /// </summary>
    public double? LengthEdgeAngleEdgeGuss { get; set; }

    /// <summary>
    /// Zig-zag angle gusset.
    /// </summary>
    public int? ZigZagAngleGuss { get; set; }

    /// <summary>
    /// Number of bolts across angle gusset.
    /// </summary>
    public int? NoBoltsAcrossAngleGuss { get; set; }

    /// <summary>
    /// On gauge line gusset.
    /// </summary>
    public int? OnGaugeLineGuss { get; set; }

    /// <summary>
    /// Layout distance gusset.
    /// </summary>
    public double? LayoutDistGuss { get; set; }

    /// <summary>
    /// Distance across bolt angle gusset.
    /// </summary>
    public double? DistAcrossBoltAngleGuss { get; set; }

    /// <summary>
    /// Same as gusset 1.
    /// </summary>
    public int? SameAsGusset1 { get; set; }

    /// <summary>
    /// Create bolts angle gusset 2.
    /// </summary>
    public int? CreateBoltsAngleGuss2 { get; set; }

    /// <summary>
    /// Number of bolts along angle gusset 2.
    /// </summary>
    public int? NoBoltsAlongAngleGuss2 { get; set; }

    /// <summary>
    /// Edge distance angle gusset 2.
    /// </summary>
    public double? EdgeDistAngleGuss2 { get; set; }

    /// <summary>
    /// Distance along bolt angle gusset 2.
    /// </summary>
    public double? DistAlongBoltAngleGuss2 { get; set; }

    /// <summary>
    /// Edge distance angle 22.
    /// </summary>
    public double? EdgeDistAngle22 { get; set; }

    /// <summary>
    /// Length edge to angle edge gusset 2.
    /// </summary>
    public double? LengthEdgeAngleEdgeGuss2 { get; set; }

    /// <summary>
    /// Zig-zag angle gusset 2.
    /// </summary>
    public int? ZigZagAngleGuss2 { get; set; }

    /// <summary>
    /// Number of bolts across angle gusset 2.
    /// </summary>
    public int? NoBoltsAcrossAngleGuss2 { get; set; }

    /// <summary>
    /// On gauge line gusset 2.
    /// </summary>
    public int? OnGaugeLineGuss2 { get; set; }

    /// <summary>
    /// Layout distance gusset 2.
    /// </summary>
    public double? LayoutDistGuss2 { get; set; }

    /// <summary>
    /// Distance across bolt angle gusset 2.
    /// </summary>
    public double? DistAcrossBoltAngleGuss2 { get; set; }

    /// <summary>
    /// Type weld gusset brace.
    /// </summary>
    public int? TypeWeldGussetBrace { get; set; }

    /// <summary>
    /// Weld gusset brace.
    /// </summary>
    public double? WeldGussetBrace { get; set; }

    /// <summary>
    /// Location weld gusset brace.
    /// </summary>
    public int? LocWeldGussetBrace { get; set; }

    /// <summary>
    /// Type weld brace diagonal.
    /// </summary>
    public int? TypeWeldBraceDiagonal { get; set; }

    /// <summary>
    /// Weld brace diagonal.
    /// </summary>
    public double? WeldBraceDiagonal { get; set; }

    /// <summary>
    /// Location weld brace diagonal.
    /// </summary>
    public int? LocWeldBraceDiagonal { get; set; }

    /// <summary>
    /// Type weld gusset brace 2.
    /// </summary>
    public int? TypeWeldGussetBrace2 { get; set; }

    /// <summary>
    /// Weld gusset brace 2.
    /// </summary>
    public double? WeldGussetBrace2 { get; set; }

    /// <summary>
    /// Location weld gusset brace 2.
    /// </summary>
    public int? LocWeldGussetBrace2 { get; set; }

    /// <summary>
    /// Type weld brace diagonal 2.
    /// </summary>
    public int? TypeWeldBraceDiagonal2 { get; set; }

    /// <summary>
    /// Weld brace diagonal 2.
    /// </summary>
    public double? WeldBraceDiagonal2 { get; set; }

    /// <summary>
    /// Location weld brace diagonal 2.
    /// </summary>
    public int? LocWeldBraceDiagonal2 { get; set; }

    /********** STIFFENERS RULES  **********/
    /// <summary>
    /// Stiffener 1 type.
    /// </summary>
    public int? Stiffener1Type { get; set; }

    /// <summary>
    /// Stiffener 1 thickness.
    /// </summary>
    public double? Stiffener1Thickness { get; set; }

    /// <summary>
    /// Stiffener 1 length.
    /// </summary>
    public double? Stiffener1Length { get; set; }

    /// <summary>
    /// Sloped stiffener 1.
    /// </summary>
    public int? SlopedStiffener1 { get; set; }

    /// <summary>
    /// Stiffener 2 type.
    /// </summary>
    public int? Stiffener2Type { get; set; }

    /// <summary>
    /// Stiffener 2 thickness.
    /// </summary>
    public double? Stiffener2Thickness { get; set; }

    /// <summary>
    /// Stiffener 2 length.
    /// </summary>
    public double? Stiffener2Length { get; set; }

    /// <summary>
    /// Sloped stiffener 2.
    /// </summary>
    public int? SlopedStiffener2 { get; set; }

    /// <summary>
    /// Stiffener 3 type.
    /// </summary>
    public int? Stiffener3Type { get; set; }

    /// <summary>
    /// Stiffener 3 thickness.
    /// </summary>
    public double? Stiffener3Thickness { get; set; }

    /// <summary>
    /// Stiffener 3 length.
    /// </summary>
    public double? Stiffener3Length { get; set; }

    /// <summary>
    /// Create on other side 3.
    /// </summary>
    public int? CreateOnOtherSide3 { get; set; }

    /// <summary>
    /// Stiffener 1 justification.
    /// </summary>
    public int? Stiffener1Justification { get; set; }

    /// <summary>
    /// Stiffener 2 justification.
    /// </summary>
    public int? Stiffener2Justification { get; set; }

    /// <summary>
    /// Stiffener 3 justification.
    /// </summary>
    public int? Stiffener3Justification { get; set; }

    /// <summary>
    /// Weld thickness web.
    /// </summary>
    public double? WeldThicknessWeb { get; set; }

    /// <summary>
    /// Weld at web type.
    /// </summary>
    public int? WeldAtWebType { get; set; }

    /// <summary>
    /// Weld thickness flange.
    /// </summary>
    public double? WeldThicknessFlange { get; set; }

    /// <summary>
    /// Weld at flange type.
    /// </summary>
    public int? WeldAtFlangeType { get; set; }

    /// <summary>
    /// Stiffener corner finish.
    /// </summary>
    public int? StiffCornerFinish { get; set; }

    /// <summary>
    /// Stiffener chamfer size.
    /// </summary>
    public double? StiffChamferSize { get; set; }

    /// <summary>
    /// Create end plate PG9.
    /// </summary>
    public int? CreateEndPlatePg9 { get; set; }

    /// <summary>
    /// Thickness PG9.
    /// </summary>
    public double? ThicknessPg9 { get; set; }

    /// <summary>
    /// Width layout PG9.
    /// </summary>
    public int? WidthLayoutPg9 { get; set; }

    /// <summary>
    /// Width PG9.
    /// </summary>
    public double? WidthPg9 { get; set; }

    /// <summary>
    /// Width offset 1 PG9.
    /// </summary>
    public double? WidthOffset1Pg9 { get; set; }

    /// <summary>
    /// Width offset 2 PG9.
    /// </summary>
    public double? WidthOffset2Pg9 { get; set; }

    /// <summary>
    /// Height layout PG9.
    /// </summary>
    public int? HeightLayoutPg9 { get; set; }

    /// <summary>
    /// Height PG9.
    /// </summary>
    public double? HeightPg9 { get; set; }

    /// <summary>
    /// Height offset 1 PG9.
    /// </summary>
    public double? HeightOffset1Pg9 { get; set; }

    /// <summary>
    /// Height offset 2 PG9.
    /// </summary>
    public double? HeightOffset2Pg9 { get; set; }

    /// <summary>
    /// Bolt layout.
    /// </summary>
    public int? BoltLayout { get; set; }

    /// <summary>
    /// Bolts on gauge line.
    /// </summary>
    public int? BoltsOnGaugeLine { get; set; }

    /// <summary>
    /// Gauge.
    /// </summary>
    public double? Gauge { get; set; }

    /// <summary>
    /// Edge distance 1.
    /// </summary>
    public double? EdgeDistance1 { get; set; }

    /// <summary>
    /// Edge distance 2.
    /// </summary>
    public double? EdgeDistance2 { get; set; }

    /// <summary>
    /// Offset 1.
    /// </summary>
    public double? Offset1 { get; set; }

    /// <summary>
    /// Number of bolts.
    /// </summary>
    public int? NumberOfBolts { get; set; }

    /// <summary>
    /// Intermediate distance.
    /// </summary>
    public double? IntermediateDistance { get; set; }

    /// <summary>
    /// Edge distance 3.
    /// </summary>
    public double? EdgeDistance3 { get; set; }

    /// <summary>
    /// Edge distance 4.
    /// </summary>
    public double? EdgeDistance4 { get; set; }

    /// <summary>
    /// Offset 2.
    /// </summary>
    public double? Offset2 { get; set; }

    /// <summary>
    /// Bolt diameter PG9.
    /// </summary>
    public double? BoltsDiameterPg { get; set; }

    /// <summary>
    /// Bolt standard PG9.
    /// </summary>
    [StringLength(255)]
    public string? BoltsStandardPg { get; set; }

    /// <summary>
    /// Bolt material PG9.
    /// </summary>
    [StringLength(255)]
    public string? BoltsMaterialPg { get; set; }

    /// <summary>
    /// Bolt set PG9.
    /// </summary>
    [StringLength(255)]
    public string? BoltsSetPg { get; set; }

    /// <summary>
    /// Slotted parts.
    /// </summary>
    public int? SlottedParts { get; set; }

    /// <summary>
    /// Slot direction.
    /// </summary>
    public int? SlotDirection { get; set; }

    /// <summary>
    /// Slot offset.
    /// </summary>
    public double? SlotOffset { get; set; }

    /// <summary>
    /// Slot length.
    /// </summary>
    public double? SlotLength { get; set; }

}
