/*
 * Maps one row of a rule table to an object, with the same shape as the horizontal-bolt rule plus
 * a ChangeSide column. The columns are a short key that the caller assigns, a required section
 * name, four overdistances, plate thickness, bolt diameter and bolt length. Four numbered groups
 * follow, each with displacement, bolt count and distance for sides -1 and -2. Every numeric
 * column is nullable, so an empty cell reads back as null rather than zero.
 */
namespace CalnoVo.ValvonixRules;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_FootPlateBoltsExt_Asym
{
    /// <summary>
    /// The database generates no values for this key, so callers supply a distinct short for each
    /// row, and a duplicate collides with the primary key on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    /// <summary>
    /// This column is required. The property starts as null despite its non-nullable type, so code
    /// creating a row must assign it, with at most 128 characters.
    /// </summary>
    [StringLength(128)]
    public string Section { get; set; } = null!;

    public double? Overdistance1 { get; set; }

    public double? Overdistance2 { get; set; }

    public double? Overdistance3 { get; set; }

    public double? Overdistance4 { get; set; }

    public double? PlateThickness { get; set; }

    /// <summary>
    /// This column is absent from the horizontal-bolt rule class. It is a nullable short, and the
    /// class puts no range on it.
    /// </summary>
    public short? ChangeSide { get; set; }

    public short? FootPlateUnder { get; set; }

    public double? BoltDiameter { get; set; }

    public double? BoltLength { get; set; }

    /// <summary>
    /// The hyphenated column names cannot be C# identifiers, so each property uses an underscore
    /// and a Column attribute gives the real name, for example NmOfBolts2_1 to NmOfBolts2-1.
    /// </summary>
    [Column("Displacement1-1")]
    public double? Displacement1_1 { get; set; }

    [Column("Displacement1-2")]
    public double? Displacement1_2 { get; set; }

    [Column("NmOfBolts1-1")]
    public short? NmOfBolts1_1 { get; set; }

    [Column("NmOfBolts1-2")]
    public short? NmOfBolts1_2 { get; set; }

    [Column("Distance1-1")]
    public double? Distance1_1 { get; set; }

    [Column("Distance1-2")]
    public double? Distance1_2 { get; set; }

    [Column("Displacement2-1")]
    public double? Displacement2_1 { get; set; }

    [Column("Displacement2-2")]
    public double? Displacement2_2 { get; set; }

    [Column("NmOfBolts2-1")]
    public short? NmOfBolts2_1 { get; set; }

    [Column("NmOfBolts2-2")]
    public short? NmOfBolts2_2 { get; set; }

    [Column("Distance2-1")]
    public double? Distance2_1 { get; set; }

    [Column("Distance2-2")]
    public double? Distance2_2 { get; set; }

    [Column("Displacement3-1")]
    public double? Displacement3_1 { get; set; }

    [Column("Displacement3-2")]
    public double? Displacement3_2 { get; set; }

    [Column("NmOfBolts3-1")]
    public short? NmOfBolts3_1 { get; set; }

    [Column("NmOfBolts3-2")]
    public short? NmOfBolts3_2 { get; set; }

    [Column("Distance3-1")]
    public double? Distance3_1 { get; set; }

    [Column("Distance3-2")]
    public double? Distance3_2 { get; set; }

    [Column("Displacement4-1")]
    public double? Displacement4_1 { get; set; }

    [Column("Displacement4-2")]
    public double? Displacement4_2 { get; set; }

    [Column("NmOfBolts4-1")]
    public short? NmOfBolts4_1 { get; set; }

    [Column("NmOfBolts4-2")]
    public short? NmOfBolts4_2 { get; set; }

    [Column("Distance4-1")]
    public double? Distance4_1 { get; set; }

    [Column("Distance4-2")]
    public double? Distance4_2 { get; set; }

    /// <summary>
    /// Optional text of at most 50 characters.
    /// </summary>
    [StringLength(50)]
    public string? OwnerText { get; set; }
}
