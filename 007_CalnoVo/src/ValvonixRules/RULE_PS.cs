/*
 * Describes one rule row as a plain data class, with no behaviour of its own. DataAnnotations
 * attributes set the primary key, the database column names and the text length limits. Every
 * property except Key is nullable, so any other column may be empty. Values are read and written
 * by whatever code loads or saves the row.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PS
{
    /// <summary>
    /// The database doesn't generate this key (DatabaseGeneratedOption.None), so the caller must
    /// set it before saving. As a short it only holds -32768 to 32767, so a value such as 40000
    /// doesn't fit.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public short Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Section { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam { get; set; }
    /// <summary>
    /// Column attributes keep database names that contain spaces, parentheses or hyphens, such as
    /// "M (kNm)"; the property names swap those signs for underscores. M is a whole number here
    /// while N and Q are doubles, so a moment of 12.5 can't be held.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column("M (kNm)")]
    public int? M__kNm_ { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("N (kN)")]
    public double? N__kN_ { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("Q (kN)")]
    public double? Q__kN_ { get; set; }
    public double? BoltDiameter { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? DIN { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Material { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Set { get; set; }
    public double? Distance2Origin { get; set; }
    public double? BoltRows { get; set; }
    public double? EdgeDistance { get; set; }
    public short? GainPlate { get; set; }
    public double? Length { get; set; }
    public double? PlateWidth { get; set; }
    public double? PlateThickness { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Profilschuh { get; set; }
    public double? PlateSide { get; set; }
    public double? Dist2 { get; set; }
    public double? Dist3 { get; set; }
    public double? Dist4 { get; set; }
    public double? Dist5 { get; set; }
    public double? Radius { get; set; }
    public int? UseFoldedBeam { get; set; }
    /// <summary>
    /// This is separate from Distance2Origin above, and each of the two maps to its own column.
    /// </summary>
    public double? DistanceToOrigin { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? OwnerText { get; set; }
}
