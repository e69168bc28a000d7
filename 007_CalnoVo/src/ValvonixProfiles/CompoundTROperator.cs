using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Holds operator text keyed by a number the caller assigns.
/// </summary>
public class CompoundTROperator
{
    /// <summary>
    /// Primary key (manual input, no auto-increment)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// Declared non-nullable, but no Required attribute enforces a value.
    /// </summary>
    [StringLength(50)]
    public string Operator { get; set; }
}
