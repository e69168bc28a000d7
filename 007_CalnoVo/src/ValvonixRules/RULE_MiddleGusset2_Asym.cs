/*
 * Describes one row of a rule table as a plain data class with no behaviour, only auto-properties.
 * The attributes tell a mapping or validation layer which property is the key, the maximum string
 * lengths and the stored column names. Every property except Key is nullable, so a row can leave
 * any setting empty. Properties ending in 1 and 2 form two parallel sets with matching types.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_MiddleGusset2_Asym
{
    /// <summary>
    /// Key is the primary key. DatabaseGeneratedOption.None stops the database from producing it,
    /// so a new row needs a unique value set before insert. As a short, it is limited to -32768
    /// through 32767.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None )]
    public short Key { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Comment { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// Column is required here because the stored name contains a hyphen, which a C# identifier
    /// cannot hold. The property uses an underscore and keeps the hyphenated name for the mapping.
    /// </summary>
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

    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? OwnerText { get; set; }
}
