/*
 * Describes one row of a rule table as a property bag with no logic. Each property maps to a
 * column, and data annotations set the primary key, the string length limits and the two column
 * names that differ from their properties. Every value-type property except the key is nullable,
 * so any numeric setting in a row may be empty, and code that reads it has to handle null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
  public class RULE_SingleEBSectionEndplate
  {
    /// <summary>
    /// The database does not generate this key, so whoever creates a row must assign a unique KEY.
    /// As a short it ranges from -32768 to 32767, and a second row with the same value clashes on
    /// insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short KEY { get; set; }

    /// <summary>
    /// StringLength caps each text column at 255 characters. Validation reports a 256-character
    /// value as an error, and a mapping layer can use the cap as the column size.
    /// </summary>
    [StringLength(255)]
    public string Comment { get; set; }

    [StringLength(255)]
    public string Section { get; set; }

    [StringLength(255)]
    public string Purlin1 { get; set; }

    /// <summary>
    /// For these nullable numbers, null means the row sets no value, which is not the same as 0.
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
    public string BoltsStandard { get; set; }

    [StringLength(255)]
    public string BoltMaterial { get; set; }

    [StringLength(255)]
    public string EBBoltLoc { get; set; }

    /// <summary>
    /// A C# identifier cannot hold a space, so Column ties this property to a column whose name has
    /// one. Without the attribute, the mapping would look for a column called Slotted_holes.
    /// </summary>
    [Column("Slotted holes")]
    public int? Slotted_holes { get; set; }

    public int? SlotDirection { get; set; }

    public double? SlotOffset1 { get; set; }

    public double? SlotLength1 { get; set; }

    /// <summary>
    /// With no Column attribute, this maps to a column of the same name, so the lowercase spelling
    /// has to match the table.
    /// </summary>
    public double? holetolerance { get; set; }

    public int? Inclined { get; set; }

    [StringLength(255)]
    public string StoolProfile { get; set; }

    [StringLength(255)]
    public string ProfileSize { get; set; }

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
    public string EPBoltsType { get; set; }

    [StringLength(255)]
    public string EPBoltsGrade { get; set; }

    [StringLength(255)]
    public string EPBoltsAssembly { get; set; }

    public int? BoltInvert { get; set; }

    /// <summary>
    /// This column name differs from the one on Slotted_holes only by the final s. The two
    /// properties therefore read separate columns, and each attribute must keep its exact text.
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
    public string ShimSection { get; set; }

    [StringLength(255)]
    public string ProfileType1 { get; set; }

    public double? HoleDiameter { get; set; }

    public double? EdgeDistance3 { get; set; }

    public double? EdgeDistance4 { get; set; }

    public double? S_Length { get; set; }

    public int? ShimGroup { get; set; }

    public int? PurlinProjectionType { get; set; }

    public double? Overhang { get; set; }

    public double? CleatOffsetHor { get; set; }
  }
}
