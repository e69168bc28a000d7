/*
 * Filtering configuration row that ties a run name and rule name to a category, input set, input
 * condition set and joint object order, each also reachable by navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Pins the table name explicitly.
/// </summary>
[Table("AutoFilteringConfig")]
public class AutoFilteringConfig
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    [StringLength(64)]
    public string RunName { get; set; } = null!;
    /// <summary>
    /// These four integers are all nullable, so any of the related settings may be absent.
    /// </summary>
    public int? Category { get; set; }
    public int? InputSet { get; set; }
    public int? InputSetConds { get; set; }
    [StringLength(64)]
    public string RuleInternalName { get; set; } = null!;
    public int? ObjectsOrderForJoints { get; set; }
    [StringLength(15)]
    public string OwnerText { get; set; } = null!;
    /// <summary>
    /// Each navigation may be null, so callers must check before using it.
    /// </summary>
    public virtual AutoConnectionCategory? AutoConnectionCategory { get; set; }
    public virtual AutoConnectionInputObjectCondSet? AutoConnectionInputObjectCondSet { get; set; }
    public virtual AutoConnectionInputSet? AutoConnectionInputSet { get; set; }
    public virtual AutoConnectionObjectsOrderForJoint? AutoConnectionObjectsOrderForJoint { get; set; }
}
