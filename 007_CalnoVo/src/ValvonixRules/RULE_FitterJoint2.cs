/*
 * Holds one rule row shaped like RULE_FitterJoint1, with BisectingLine in place of StraightCut.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FitterJoint2
{
    /// <summary>
    /// Key is assigned by the caller, not the database; two new rows left at the default 0 would
    /// share a key.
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

    public double? GapBetMems { get; set; }

    public int? BisectingLine { get; set; }

    public int? CreateWeld { get; set; }

    public double? WeldThickness { get; set; }
}
