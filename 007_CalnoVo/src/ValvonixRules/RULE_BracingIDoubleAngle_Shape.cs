using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Named connection defined by parameters of RULE_BracingIDoubleAngle.
/// </summary>
public class RULE_BracingIDoubleAngle_Shape
{
    /// <summary>
    /// Primary key.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// Name of the connection.
    /// </summary>
    [StringLength(64)]
    public string? RunName { get; set; }
}
