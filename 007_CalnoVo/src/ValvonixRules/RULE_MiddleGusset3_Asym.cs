/*
 * Describes one rule-table row as a data-only class that repeats the two parallel property sets of
 * RULE_MiddleGusset2_Asym and adds a third set at the end. Data annotations give the key, string
 * length limits and the hyphenated column names. All properties other than Key are nullable, so
 * any setting may be missing.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_MiddleGusset3_Asym
{
    /// <summary>
    /// The key is assigned by the caller rather than by the database because of
    /// DatabaseGeneratedOption.None. Its short type caps it at 32767.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None )]
    public short Key { get; set; }

    /// <summary>
    /// StringLength(50) limits Comment to 50 characters for validation and column sizing. A null
    /// value passes that check.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Section { get; set; }

    [Column("Tie-Beam")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam { get; set; }

    [Column("Tie-Beam2")]
    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Tie_Beam2 { get; set; }

    public double? PlateThickness { get; set; }

    public short? ChangeSide1 { get; set; }

    public double? Distance1 { get; set; }

    public double? Distance2 { get; set; }

    public short? ChangeSide2 { get; set; }

    public double? Distance3 { get; set; }

    public double? BoltDiameter1 { get; set; }

    public short? NmOfBolts1 { get; set; }

    public double? BoltBeginDistance1 { get; set; }

    public double? BoltDistance1 { get; set; }

    public double? EndDistance1 { get; set; }

    [Column("Overdistance1-1")]
    public double? Overdistance1_1 { get; set; }

    [Column("Overdistance1-3")]
    public double? Overdistance1_3 { get; set; }

    public double? Displacement1 { get; set; }

    public double? BoltDiameter2 { get; set; }

    public short? NmOfBolts2 { get; set; }

    public double? BoltBeginDistance2 { get; set; }

    public double? BoltDistance2 { get; set; }

    public double? EndDistance2 { get; set; }

    [Column("Overdistance2-1")]
    public double? Overdistance2_1 { get; set; }

    [Column("Overdistance2-3")]
    public double? Overdistance2_3 { get; set; }

    public double? Displacement2 { get; set; }

    /// <summary>
    /// The third set has six properties but no Overdistance pair. Its count is named NumberOfBolts3
    /// rather than following NmOfBolts1 and NmOfBolts2. With no Column attribute, the property name
    /// is the column name, so renaming any of these properties changes the column it maps to.
    /// </summary>
    public double? BoltDiameter3 { get; set; }

    public short? NumberOfBolts3 { get; set; }

    public double? BoltBeginDistance3 { get; set; }

    public double? BoltDistance3 { get; set; }

    public double? EndDistance3 { get; set; }

    public double? Displacement3 { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? OwnerText { get; set; }
}
