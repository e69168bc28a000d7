/*
 * Plain record for a parameter-set item: a caller-set key, four optional integers, and NameOnFiler
 * and Value of up to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionParamSetItems_ParametricNotch
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }
    public int? ConfigKey { get; set; }
    public int? FilerVersion { get; set; }
    [StringLength(64)]
    public string NameOnFiler { get; set; } = null!;
    public int? ParamType { get; set; }
    [StringLength(64)]
    public string Value { get; set; } = null!;
    public int? Override { get; set; }
}
