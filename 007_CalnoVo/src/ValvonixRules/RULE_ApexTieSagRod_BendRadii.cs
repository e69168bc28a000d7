/*
 * Holds one row of the same shape: an integer Key the caller must set and a RunName limited to 64
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;
#pragma warning disable CS1591

public class RULE_ApexTieSagRod_BendRadii
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    [StringLength(64)]
    public string RunName { get; set; }
}
