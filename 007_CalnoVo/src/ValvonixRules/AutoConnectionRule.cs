/*
 * Pairs a rule's internal name of up to 50 characters with a table name of up to 64, under a
 * caller-assigned key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionRule
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    [StringLength(50)]
    public string RuleInternalName { get; set; } = null!;
    [StringLength(64)]
    public string TableName { get; set; } = null!;
}
