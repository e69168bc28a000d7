/*
 * Holds one row of a rule table as a plain object, with a short KEY and a set of nullable column
 * values. Nothing here computes or checks values. The data annotations only tell a mapper or
 * validator which property is the key, how long strings may be, and which two column names contain
 * spaces. Any property except KEY may be null, so callers must test HasValue before using a value.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_SingleEBPlateEndplate
{
    /// <summary>
    /// Generation is set to None, so the database assigns no key: the caller must set a distinct
    /// short before inserting, or the default 0 is used, and a repeated value breaks the key's
    /// uniqueness.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short KEY { get; set; }

    /// <summary>
    /// Validation rejects more than 255 characters but accepts null. Every string property in this
    /// class carries the same limit.
    /// </summary>
    [StringLength(255)]
    public string? Comment { get; set; }

    [StringLength(255)]
    public string? Section { get; set; }

    [StringLength(255)]
    public string? Purlin1 { get; set; }

    /// <summary>
    /// An empty column reads as null, not 0. Lifted arithmetic spreads that null, so PltThk +
    /// EBGapNS with PltThk null gives null, not EBGapNS.
    /// </summary>
    public double? PltThk { get; set; }

    public double? EBGapNS { get; set; }

    public int? B_BoldSetOut { get; set; }

    public double? HorizontalEdge { get; set; }

    public double? Total { get; set; }

    public int? Layout { get; set; }

    public double? T_EdgeDistance { get; set; }

    public double? EndplateWidth { get; set; }

    public int? NumBolts { get; set; }

    public double? StartDistance { get; set; }

    public double? IntermDist { get; set; }

    public double? B_EdgeDistance { get; set; }

    public double? EdgeDistance { get; set; }

    public double? BoltDiameter1 { get; set; }

    [StringLength(255)]
    public string? BoltsStandard { get; set; }

    [StringLength(255)]
    public string? BoltMaterial { get; set; }

    [StringLength(255)]
    public string? EBBoltLoc { get; set; }

    /// <summary>
    /// A C# identifier cannot hold a space, so Column binds Slotted_holes to "Slotted holes".
    /// Renaming the property keeps the binding, while editing this string rebinds it to another
    /// column.
    /// </summary>
    [Column("Slotted holes")]
    public int? Slotted_holes { get; set; }

    public int? SlotDirection { get; set; }

    public double? SlotOffset1 { get; set; }

    public double? SlotLength1 { get; set; }

    public double? holetolerance { get; set; }

    public int? Inclined { get; set; }

    public double? Thickness { get; set; }

    public int? Height { get; set; }

    public double? EdgeDist { get; set; }

    public double? EdgeDistance2 { get; set; }

    public double? TotalHeight { get; set; }

    public int? ConnectionType { get; set; }

    public double? WeldThick { get; set; }

    public int? WeldType { get; set; }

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
    /// "Slotted hole" is a separate column from "Slotted holes" above. Swapping the two properties
    /// reads the other value without any error.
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
    /// The last mapped column is nullable like the others. A new column needs its own property
    /// here, plus a Column attribute if its name is not a valid identifier.
    /// </summary>
    public double? CleatOffsetHor { get; set; }
}
