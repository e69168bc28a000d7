/*
 * Holds one fitter-joint rule row: a caller-assigned integer key, two length-capped text fields, a
 * remapped Tie-Beam column and nullable numeric settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FitterJoint
{
    /// <summary>
    /// The database does not generate Key, so every new row needs a distinct value; an unset Key is
    /// 0.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    public int? CutType { get; set; }

    public double? GapBetMems { get; set; }

    public int? StraightCut { get; set; }

    public int? CreateWeld { get; set; }

    public double? WeldThickness { get; set; }

    public int? SwitchSide { get; set; }
}
