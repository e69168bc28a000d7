/*
 * Holds one parameter-set item row with a caller-assigned key, nullable integer columns and two
 * strings capped at 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class AutoConnectionParamSetItems_TripleGusset
{
    /// <summary>
    /// The database generates no value here, so set a unique Key before inserting.
    /// </summary>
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
