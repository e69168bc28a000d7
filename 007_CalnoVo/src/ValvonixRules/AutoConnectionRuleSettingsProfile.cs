/*
 * Rule-setting row scoped to a profile: it names a rule and parameter key, stores owner text, and
 * can navigate back to its profile.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionRuleSettingsProfile
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    public int? Profile { get; set; }
    [StringLength(64)]
    public string RuleInternalName { get; set; } = null!;
    public int? RuleParamKey { get; set; }
    [StringLength(15)]
    public string OwnerText { get; set; } = null!;
    /// <summary>
    /// Null when no related profile is loaded or linked.
    /// </summary>
    public virtual AutoConnectionProfile? AutoConnectionProfile { get; set; }
}
