/*
 * Holds one row of a rule table whose bolt values come in two numbered groups. One group has plate
 * thickness, BoltDiameter1 and DistanceGroup1, and the other has head plate length and thickness,
 * BoltDiameter2 and DistanceGroup2. Shared edge, width, ColumnBeam and ChangeSide values sit
 * beside them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_GiebelSte1
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    [Column("M (kNm)")]
    public float? M__kNm_ { get; set; }

    [Column("N (kN)")]
    public float? N__kN_ { get; set; }

    [Column("Q (kN)")]
    public float? Q__kN_ { get; set; }

    public float? PlateThickness { get; set; }

    /// <summary>
    /// Group 1 and group 2 values are separate nullable columns. Setting one group neither fills
    /// nor checks the other.
    /// </summary>
    public float? BoltDiameter1 { get; set; }

    public float? DistanceGroup1 { get; set; }

    public float? EdgeDistance { get; set; }

    public float? Width { get; set; }

    public float? ColumnBeam { get; set; }

    public float? HeadPlateLength { get; set; }

    public float? HeadPlateThickness { get; set; }

    public float? BoltDiameter2 { get; set; }

    public float? DistanceGroup2 { get; set; }

    public short? ChangeSide { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
