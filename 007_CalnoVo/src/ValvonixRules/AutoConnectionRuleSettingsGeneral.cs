/*
 * Rule-setting row holding only a rule name, an optional parameter key and an owner text, with no
 * category or profile link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Fixes the table name explicitly rather than leaving it to naming conventions.
/// </summary>
[Table("AutoConnectionRuleSettingsGeneral")]
public class AutoConnectionRuleSettingsGeneral
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    [StringLength(64)]
    public string RuleInternalName { get; set; } = null!;
    public int? RuleParamKey { get; set; }
    [StringLength(15)]
    public string OwnerText { get; set; } = null!;
}
