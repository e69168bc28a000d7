/*
 * Describes one rule row as a data-only class with a key, load values, bolt settings and plate and
 * distance measures. The attributes give the primary key, the column names and the length limits.
 * All columns other than Key may be null.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PS_W
{
    /// <summary>
    /// The caller assigns this key because the database generates none. Being a short, it is
    /// limited to -32768 to 32767.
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
    /// Unlike RULE_PS, the moment here is a double. Copying it into RULE_PS therefore needs an
    /// explicit cast, which drops any fraction, so 12.5 becomes 12.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column("M (kNm)")]
    public double? M__kNm_ { get; set; }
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
    public double? InnerBoltDistance { get; set; }
    public double? DistanceWeb { get; set; }
    public double? DistanceSection { get; set; }
    public double? EdgeDistance { get; set; }
    public double? PlateWidth { get; set; }
    public double? PlateThickness { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Profilschuh { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? OwnerText { get; set; }
}
