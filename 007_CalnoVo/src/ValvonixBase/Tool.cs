/*
 * Maps tool data keyed by standard, set and diameter. It gives a name, diameter and length for a
 * head tool and for a nut tool, plus a link to its Source.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class Tool
{
    /// <summary>
    /// Three key parts in Order 0 to 2, so there is one row per standard, set and diameter.
    /// </summary>
    [Key, Column(Order = 0), StringLength(32)]
    public string? Standard { get; set; }

    [Key, Column(Order = 1), StringLength(32)]
    public string? Set { get; set; }

    [Key, Column(Order = 2)]
    public double Diameter { get; set; }

    [StringLength(128)]
    public string? ToolsHeadName { get; set; }

    public double? ToolsHeadDiameter { get; set; }

    public double? ToolsHeadLength { get; set; }

    [StringLength(128)]
    public string? ToolsNutName { get; set; }

    public double? ToolsNutDiameter { get; set; }

    public double? ToolsNutLength { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    [StringLength(15)]
    public string? Source { get; set; }

    public virtual Source? Source1 { get; set; }
}
