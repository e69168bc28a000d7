/*
 * Holds one row of a rule table for two plates. It has plate thickness and tolerance, four
 * overlengths per plate (suffixes 1 and 2), and bolt diameter and spacing. It also has row and
 * column counts plus corner and stiffener settings. Unlike the other rule rows it stores
 * dimensions as double and has no force columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public partial class RULE_Grid2Plates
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

    public double? Platethickness { get; set; }

    public double? Tolerance { get; set; }

    public double? OverLengthTop1 { get; set; }

    public double? OverLengthBottom1 { get; set; }

    public double? OverLengthLeft1 { get; set; }

    public double? OverLengthRight1 { get; set; }

    public double? OverLengthTop2 { get; set; }

    public double? OverLengthBottom2 { get; set; }

    public double? OverLengthLeft2 { get; set; }

    public double? OverLengthRight2 { get; set; }

    public double? Boltdiameter { get; set; }

    public double? UpperBoltDistance { get; set; }

    public double? RowDistance { get; set; }

    public short? NmOfRows { get; set; }

    public double? DistanceBoltColumns { get; set; }

    public short? NmOfColumns { get; set; }

    public short? CornerType { get; set; }

    /// <summary>
    /// StiffenerPresent is a short rather than a bool, so it can hold any short value or null.
    /// </summary>
    public short? StiffenerPresent { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
