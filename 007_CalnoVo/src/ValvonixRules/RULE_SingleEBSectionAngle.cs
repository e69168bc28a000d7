/*
 * Holds one row of a third rule table with the same key and annotation pattern as the plate rows.
 * Its columns differ from both of them: it adds Section2, Type, B_Length, Cut, CutLength,
 * StoolProfile, ProfileSize, LongLegSide, LegSide, StoolRot and Offset1. It has no PltThk,
 * Thickness, Height, EdgeDistance2, TotalHeight or SlotDirection. No member holds logic, and all
 * non-key values are nullable.
 */
namespace CalnoVo.ValvonixRules;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_SingleEBSectionAngle
{
    /// <summary>
    /// The database generates no key, so a caller-set short identifies the row. An unset KEY goes
    /// in as 0, which clashes with any other row keyed 0.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short KEY { get; set; }

    [StringLength(255)]
    public string? Comment { get; set; }

    [StringLength(255)]
    public string? Section { get; set; }

    [StringLength(255)]
    public string? Purlin1 { get; set; }

    /// <summary>
    /// Section2 is a separate column from Section. Each may be null on its own, so code reading
    /// either must check it independently.
    /// </summary>
    [StringLength(255)]
    public string? Section2 { get; set; }

    [StringLength(255)]
    public string? Type { get; set; }

    public double? EBGapNS { get; set; }

    public int? B_BoldSetOut { get; set; }

    public double? HorizontalEdge { get; set; }

    public double? Total { get; set; }

    public int? Layout { get; set; }

    public double? T_EdgeDistance { get; set; }

    public double? B_Length { get; set; }

    public int? NumBolts { get; set; }

    public double? StartDistance { get; set; }

    public double? IntermDist { get; set; }

    public int? Layout1 { get; set; }

    public double? LegDist { get; set; }

    /// <summary>
    /// Cut and CutLength are separate nullable columns. Either may be set while the other is null,
    /// so code using one cannot assume the other is present.
    /// </summary>
    public int? Cut { get; set; }

    public double? CutLength { get; set; }

    public double? BoltDiameter1 { get; set; }

    [StringLength(255)]
    public string? BoltsStandard { get; set; }

    [StringLength(255)]
    public string? BoltMaterial { get; set; }

    [StringLength(255)]
    public string? EBBoltLoc { get; set; }

    /// <summary>
    /// The Column attribute is needed because "Slotted holes" contains a space. The property name
    /// alone would bind to a column that does not exist.
    /// </summary>
    [Column("Slotted holes")]
    public int? Slotted_holes { get; set; }

    public double? SlotOffset1 { get; set; }

    public double? SlotLength1 { get; set; }

    public double? holetolerance { get; set; }

    public int? Inclined { get; set; }

    [StringLength(255)]
    public string? StoolProfile { get; set; }

    [StringLength(255)]
    public string? ProfileSize { get; set; }

    public int? LongLegSide { get; set; }

    public int? LegSide { get; set; }

    public int? StoolRot { get; set; }

    public double? EdgeDist { get; set; }

    public int? ConnectionType { get; set; }

    public double? WeldThick { get; set; }

    public int? WeldType { get; set; }

    public double? Offset1 { get; set; }

    public double? EPThickness { get; set; }

    public int? EndPlateLengthType { get; set; }

    public double? EndPlateLength { get; set; }

    public double? ProjTop { get; set; }

    public double? ProjBottom { get; set; }

    public double? EPBoltsDiameter { get; set; }

    [StringLength(255)]
    public string? EPBoltsType { get; set; }

    [StringLength(255)]
    public string? EPBoltsGrade { get; set; }

    [StringLength(255)]
    public string? EPBoltsAssembly { get; set; }

    public int? BoltInvert { get; set; }

    /// <summary>
    /// This binds "Slotted hole", a different column from "Slotted holes". Mixing the two up reads
    /// the wrong column without any error.
    /// </summary>
    [Column("Slotted hole")]
    public int? Slotted_hole { get; set; }

    public int? SlotDirection2 { get; set; }

    public double? SlotOffset2 { get; set; }

    public double? SlotLength2 { get; set; }

    public int? T_BoldSetOut { get; set; }

    public double? WidthEndPlate { get; set; }

    public int? EPGauge { get; set; }

    public double? CenterDistance { get; set; }

    public double? BoltEdgeDist1 { get; set; }

    public double? BoltEdgeDist2 { get; set; }

    public double? HorizontalOffset { get; set; }

    public int? BoltLayout { get; set; }

    public int? NoLines1 { get; set; }

    public double? StartDistance1 { get; set; }

    public double? IntermedDistLines1 { get; set; }

    public int? NoLines2 { get; set; }

    public double? StartDistance2 { get; set; }

    public double? IntermedDistLines2 { get; set; }

    public double? LastDist { get; set; }

    public int? ShimPlate { get; set; }

    public double? ShimThick1 { get; set; }

    [StringLength(255)]
    public string? ShimSection { get; set; }

    [StringLength(255)]
    public string? ProfileType1 { get; set; }

    public double? HoleDiameter { get; set; }

    public double? EdgeDistance3 { get; set; }

    public double? EdgeDistance4 { get; set; }

    public double? S_Length { get; set; }

    public int? ShimGroup { get; set; }

    public int? PurlinProjectionType { get; set; }

    public double? Overhang { get; set; }

    /// <summary>
    /// As in both other classes, this nullable double closes the row. Its value comes straight from
    /// the column with no default applied.
    /// </summary>
    public double? CleatOffsetHor { get; set; }
}
