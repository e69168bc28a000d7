/*
 * Rule-setting row scoped to a category: it names a rule and a parameter key, records an owner
 * text, and can navigate to its category.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionRuleSettingsCategory
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    public int? Category { get; set; }
    [StringLength(64)]
    public string RuleInternalName { get; set; } = null!;
    public int? RuleParamKey { get; set; }
    [StringLength(15)]
    public string OwnerText { get; set; } = null!;
    /// <summary>
    /// Null when no related category is loaded or linked.
    /// </summary>
    public virtual AutoConnectionCategory? AutoConnectionCategory { get; set; }
}
