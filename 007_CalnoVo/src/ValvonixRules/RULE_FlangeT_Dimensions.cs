/*
 * Holds one row of flange dimension values as a data-annotated entity, with a caller-assigned
 * short key, length-limited text columns and nullable numeric measurements that may each be
 * absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FlangeT_Dimensions
{
    /// <summary>
    /// The database does not generate this key, so each new row must be given a unique value before
    /// it is inserted.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string Comment { get; set; }

    [StringLength(128)]
    public string Section { get; set; }

    /// <summary>
    /// text for Tie beam string
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string Tie_Beam { get; set; }

    /// <summary>
    /// Every measurement is nullable, so a missing value stays null rather than defaulting to zero.
    /// </summary>
    public double? PlateWidth { get; set; }

    public double? Length { get; set; }

    public double? PlateThickness { get; set; }

    public double? Chamfer { get; set; }

    public double? TPlateWidth { get; set; }

    public double? Tlength { get; set; }

    public double? TPlateThickness { get; set; }

    public double? Tchamfer { get; set; }

    public double? PlateGap { get; set; }

    public double? CoverDistance { get; set; }

    public double? Distance2Pipe { get; set; }

    public double? BoltDiameter { get; set; }

    public double? CoverThickness { get; set; }

    public double? OuterDiamGap { get; set; }

    public short? NmOfBoltsX { get; set; }

    public short? NmOfBoltsY { get; set; }

    /// <summary>
    /// Bolt distances are single precision, unlike the double measurements above.
    /// </summary>
    public float? BoltDistanceX { get; set; }

    public float? BoltDistanceY { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }
}
