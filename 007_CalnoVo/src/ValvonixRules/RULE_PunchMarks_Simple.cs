/*
 * Describes one punch-mark rule row as a data-only class. Its key is a short the caller assigns,
 * so it is limited to -32768 to 32767. It holds two beam names and nullable position, count and
 * diameter settings.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PunchMarks_Simple
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public short Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }
    /// <summary>
    /// Both hyphenated database columns, Tie-Beam and Tie-Beam2, are kept by Column attributes,
    /// while the properties use underscores. Each name allows 128 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam2")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam2 { get; set; }
    public int? BeamCenter { get; set; }
    public int? OuterEdge { get; set; }
    public int? GaugeLine { get; set; }
    public int? Number { get; set; }
    public double? DistFromOuterEdge { get; set; }
    public int? TopBottomPosition { get; set; }
    public double? PunchDiameter { get; set; }
    public int? FreePlacement { get; set; }
    public int? PointSelection { get; set; }
}
