/*
 * Maps one row of a rule table to an object through data annotations. Each row has a short key
 * that the caller assigns, a required section name, and nullable numeric columns for four
 * overdistances, plate thickness, bolt diameter and bolt length. It then has four numbered groups,
 * each holding a displacement, a bolt count and a distance for two sides, suffixed -1 and -2. The
 * class only carries values and does no computing with them.
 */
namespace CalnoVo.ValvonixRules;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_FootHoriBoltsExt_Asym
{
    /// <summary>
    /// The database does not generate this key, so each new row must be given its own value before
    /// saving; reusing a value collides with the primary key on insert.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    /// <summary>
    /// Limited to 128 characters. The type is non-nullable, but the null! start value only quiets
    /// the compiler, so callers must set a section before the row is saved.
    /// </summary>
    [StringLength(128)]
    public string Section { get; set; } = null!;

    public double? Overdistance1 { get; set; }

    public double? Overdistance2 { get; set; }

    public double? Overdistance3 { get; set; }

    public double? Overdistance4 { get; set; }

    public double? PlateThickness { get; set; }

    public short? FootPlateUnder { get; set; }

    public double? BoltDiameter { get; set; }

    public double? BoltLength { get; set; }

    /// <summary>
    /// The table's column names contain hyphens, which C# identifiers cannot. Each grouped property
    /// therefore maps back to its column by name, for example Displacement1_1 to Displacement1-1,
    /// and the same pattern runs through groups 2 to 4.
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
    /// Optional, and capped at 50 characters like Comment.
    /// </summary>
    [StringLength(50)]
    public string? OwnerText { get; set; }
}
