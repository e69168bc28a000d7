/*
 * Describes one purlin connection rule row. It declares the same properties, types and length
 * limits as RULE_PurlinConn, but in a class of its own. A change to one class's shape is not
 * carried over to the other, so matching columns must be edited in both.
 */
namespace CalnoVo.ValvonixRules;

public class RULE_PurlinConn_Francais
{
    /// <summary>
    /// The caller assigns this short key, within -32768 to 32767, because the database generates
    /// none.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
    public short Key { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Comment { get; set; }
    /// <summary>
    /// As in RULE_PurlinConn, both hyphenated beam columns allow up to 255 characters.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam")]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Tie_Beam { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.Column("Tie-Beam2")]
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? Tie_Beam2 { get; set; }
    public double? Dist2Sec { get; set; }
    public double? IntermDist { get; set; }
    public double? EdgeDist { get; set; }
    public double? Dist2Main { get; set; }
    public double? BoltsDiameter { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltsStandard { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltsMaterial { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? BoltsSet { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(255)]
    public string? ShoeSection { get; set; }
    /// <summary>
    /// These flags are nullable integers rather than booleans, so null is possible besides whatever
    /// numbers the reading code checks.
    /// </summary>
    public int? UseFoldedBeam { get; set; }
    public int? ReinforcingWasher { get; set; }
    public double? WasherLength { get; set; }
    public int? CalcLength { get; set; }
    public double? WasherWidth { get; set; }
    public int? CalcWidth { get; set; }
    public double? WasherThick { get; set; }
    public double? ShoeThick { get; set; }
    public double? ShoeMainInnerDist { get; set; }
    public double? ShoeMainEdgeDist { get; set; }
    public double? ShoeSecInnerDist { get; set; }
    public double? ShoeSecEdgeDist { get; set; }
    public double? ShoeRadius { get; set; }
    public int? ShoeConnection { get; set; }
    public double? ShoeWeldThick { get; set; }
    public int? ShoeWeldLocation { get; set; }
    public int? ShoeSide { get; set; }
    public double? IntermDistMain { get; set; }
}
