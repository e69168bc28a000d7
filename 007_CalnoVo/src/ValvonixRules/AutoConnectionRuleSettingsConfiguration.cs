/*
 * Rule-setting row that names a rule and parameter key for a category, input set and input
 * condition set, with up to 15 characters of owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionRuleSettingsConfiguration
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    public int? Category { get; set; }
    public int? InputSet { get; set; }
    public int? InputSetConds { get; set; }
    [StringLength(64)]
    public string RuleInternalName { get; set; } = null!;
    public int? RuleParamKey { get; set; }
    [StringLength(15)]
    public string OwnerText { get; set; } = null!;
    /// <summary>
    /// Each of these three navigations is nullable, so code reading them must handle any one being
    /// absent.
    /// </summary>
    public virtual AutoConnectionCategory? AutoConnectionCategory { get; set; }
    public virtual AutoConnectionInputObjectCondSet? AutoConnectionInputObjectCondSet { get; set; }
    public virtual AutoConnectionInputSet? AutoConnectionInputSet { get; set; }
}
