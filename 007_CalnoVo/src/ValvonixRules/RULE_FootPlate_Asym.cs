/*
 * Maps one row of a foot-plate rule table to an object, with the same columns as the foot-plate
 * bolt rule. The columns are a short key that the caller assigns, a required section name, four
 * overdistances, plate thickness, ChangeSide, FootPlateUnder, and bolt diameter and length. Four
 * groups of displacement, bolt count and distance follow, each split into sides -1 and -2.
 * Nullable numeric properties let missing cells come back as null rather than zero.
 */
namespace CalnoVo.ValvonixRules;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class RULE_FootPlate_Asym
{
    /// <summary>
    /// Key values are not generated by the database. Each inserted row needs a caller-chosen short
    /// that no other row uses, or the insert fails on the primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    /// <summary>
    /// Must be set before saving. The null! start value leaves the property null until assigned,
    /// and its length is limited to 128 characters.
    /// </summary>
    [StringLength(128)]
    public string Section { get; set; } = null!;

    public double? Overdistance1 { get; set; }

    public double? Overdistance2 { get; set; }

    public double? Overdistance3 { get; set; }

    public double? Overdistance4 { get; set; }

    public double? PlateThickness { get; set; }

    /// <summary>
    /// This column is a nullable short, like FootPlateUnder, with no range enforced by this class.
    /// </summary>
    public short? ChangeSide { get; set; }

    public short? FootPlateUnder { get; set; }

    public double? BoltDiameter { get; set; }

    public double? BoltLength { get; set; }

    /// <summary>
    /// A Column attribute maps each hyphenated column name to an underscore property, for example
    /// Distance4_2 to Distance4-2, because C# names cannot contain hyphens.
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
    /// This optional field is capped at 50 characters, the same limit as Comment.
    /// </summary>
    [StringLength(50)]
    public string? OwnerText { get; set; }
}
