/*
 * Describes one punch-mark rule row with a caller-assigned integer key, a comment of up to 255
 * characters and nullable position, count and diameter values.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PunchMarks
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Comment { get; set; }
    public int? BeamCenter { get; set; }
    public int? OuterEdge { get; set; }
    public int? GaugeLine { get; set; }
    public int? Number { get; set; }
    public double? DistFromOuterEdge { get; set; }
    public int? TopBottomPosition { get; set; }
    public double? PunchDiameter { get; set; }
    /// <summary>
    /// Point1 to Point9 are nine separate nullable columns rather than a collection, so a tenth
    /// point would need both a new property and a new column.
    /// </summary>
    public int? Point1 { get; set; }
    public int? Point2 { get; set; }
    public int? Point3 { get; set; }
    public int? Point4 { get; set; }
    public int? Point5 { get; set; }
    public int? Point6 { get; set; }
    public int? Point7 { get; set; }
    public int? Point8 { get; set; }
    public int? Point9 { get; set; }
}
