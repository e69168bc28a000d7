/*
 * Maps one row of a wind bracing rule table. Beside the shared key, text and load columns, it
 * describes two plates, each with thickness, width, length and beam-to-bolt distance. It then
 * holds butt strap and bolt values, tube and flat types, and start, end and Z-direction offsets.
 * Every value except the key is nullable, so a row may leave any of them empty.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules;
public class RULE_Wind_Bracing_SY
{
    /// <summary>
    /// The database does not generate key values, so callers assign them, and a repeated value
    /// clashes with the primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [StringLength(128)]
    [Column("Tie-Beam")]
    public string? Tie_Beam { get; set; }

    /// <summary>
    /// The Column attributes bind these properties to column names with spaces and brackets, which
    /// cannot be C# identifiers.
    /// </summary>
    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? PlThickness1 { get; set; }

    public float? PlateWidth1 { get; set; }

    public float? Length1 { get; set; }

    public float? Beam1toBolt { get; set; }

    public float? PlThickness2 { get; set; }

    public float? PlateWidth2 { get; set; }

    public float? Length2 { get; set; }

    public float? Beam2toBolt { get; set; }

    public float? ButtStrapThickness { get; set; }

    public float? ButtStrapLength { get; set; }

    public float? ButtStrapWidth { get; set; }

    public float? DistToTurnbuckle { get; set; }

    public float? NotchLength { get; set; }

    public float? Diameter { get; set; }

    public short? NumBolts { get; set; }

    public float? InnerBoltDistance { get; set; }

    public float? DistanceButtStrap { get; set; }

    public float? DistanceChamfer { get; set; }

    [StringLength(50)]
    public string? TubeTyp { get; set; }

    [StringLength(50)]
    public string? FlatTyp { get; set; }

    public float? FreeSpace { get; set; }

    public float? MoveStart { get; set; }

    public float? MoveEnd { get; set; }

    public float? MoveZDirection { get; set; }

    [StringLength(50)]
    public string? OwnerText { get; set; }
}
