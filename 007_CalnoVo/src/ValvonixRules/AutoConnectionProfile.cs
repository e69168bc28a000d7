/*
 * Profile row with a caller-assigned key, a required run name and an optional owner, plus the
 * categories and rule settings related to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionProfile
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    [StringLength(64)]
    public string RunName { get; set; } = null!;
    public int? UsedForFiltering { get; set; }
    /// <summary>
    /// Unlike RunName, Owner may be null and is limited to 15 characters.
    /// </summary>
    [StringLength(15)]
    public string? Owner { get; set; }
    /// <summary>
    /// Both collections start as empty sets, so a new profile can be enumerated or added to without
    /// a null check.
    /// </summary>
    public virtual ICollection<AutoConnectionCategory> AutoConnectionCategories { get; set; } = new HashSet<AutoConnectionCategory>();
    public virtual ICollection<AutoConnectionRuleSettingsProfile> AutoConnectionRuleSettingsProfiles { get; set; } = new HashSet<AutoConnectionRuleSettingsProfile>();
}
