/*
 * Holds one rule row like RULE_FitterJoint minus CutType and SwitchSide; each setting is nullable,
 * null meaning an empty column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class RULE_FitterJoint1
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string? Comment { get; set; }

    [StringLength(128)]
    public string? Section { get; set; }

    /// <summary>
    /// C# names cannot contain a hyphen, so this attribute maps Tie_Beam onto the Tie-Beam column.
    /// </summary>
    [Column("Tie-Beam")]
    [StringLength(128)]
    public string? Tie_Beam { get; set; }

    public double? GapBetMems { get; set; }

    public int? StraightCut { get; set; }

    public int? CreateWeld { get; set; }

    public double? WeldThickness { get; set; }
}
