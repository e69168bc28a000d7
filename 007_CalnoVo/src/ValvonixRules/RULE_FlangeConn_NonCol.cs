/*
 * Holds one flange-connection rule row keyed by a caller-assigned short. Stiffeners, plates and
 * chamfers come in numbered pairs, each led by a short? flag, and every other member is nullable,
 * so an empty column reads as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FlangeConn_NonCol
{
    /// <summary>
    /// Key is a short, so it must fit -32768 to 32767, and the database does not generate it.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Comment allows 50 characters here.
    /// </summary>
    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    public double? InnerGap { get; set; }

    public double? OuterDiameter { get; set; }

    public double? FlaThickness { get; set; }

    public double? FlaThickness2 { get; set; }

    public double? PipeShorten { get; set; }

    public double? BoltDiameter { get; set; }

    public double? BoltDiamPattern { get; set; }

    public short? NumBolts { get; set; }

    /// <summary>
    /// The stiffener fields after this flag repeat with a 2 suffix from StifCreate2 on.
    /// </summary>
    public short? StifCreate { get; set; }

    public double? ThicknessStiffeners { get; set; }

    public double? LowerWidth { get; set; }

    public double? UpperWidth { get; set; }

    public double? StiffHeight { get; set; }

    public short? StifCreate2 { get; set; }

    public double? ThicknessStiffeners2 { get; set; }

    public double? LowerWidth2 { get; set; }

    public double? UpperWidth2 { get; set; }

    public double? StiffHeight2 { get; set; }

    public short? CreatePlate { get; set; }

    public double? InnerGap1 { get; set; }

    public double? PlOuterDiameter1 { get; set; }

    public double? PlThickness1 { get; set; }

    public short? CreatePlate2 { get; set; }

    public double? InnerGap2 { get; set; }

    public double? PlOuterDiameter2 { get; set; }

    public double? PlThickness2 { get; set; }

    public short? Chamfer { get; set; }

    public double? Chamfersize { get; set; }

    public short? Chamfer2 { get; set; }

    public double? Chamfersize2 { get; set; }

    /// <summary>
    /// OwnerText is capped at 15 characters.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }
}
