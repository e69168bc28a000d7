/*
 * Describes one purlin connection rule row that includes a plate. It carries two beam names, bolt
 * distances and bolt specification, a section type and size, and plate dimensions. The key is a
 * short set by the caller, and every other column may be null.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PurlinConnWithPlate
{
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public short Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Comment { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Tie_Beam { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam2")]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Tie_Beam2 { get; set; }
    public double? PurlinWebToBolt { get; set; }
    public double? LSectionToBolt { get; set; }
    public double? IntermediateDist { get; set; }
    public double? EdgeDist { get; set; }
    public int? Side { get; set; }
    public double? BoltsDiameter { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltsStandard { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltsMaterial { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltsSet { get; set; }
    /// <summary>
    /// SectionType allows 255 characters but SectionSize allows only 50. A 60-character size fails
    /// validation against its limit.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? SectionType { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? SectionSize { get; set; }
    public double? PlateWidth { get; set; }
    public double? PlateThickness { get; set; }
    /// <summary>
    /// This is an integer, so only whole angles can be stored: a value of 45 fits, but 22.5 does
    /// not.
    /// </summary>
    public int? RotateAngle { get; set; }
}
