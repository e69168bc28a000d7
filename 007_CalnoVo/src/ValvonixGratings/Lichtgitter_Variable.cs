/*
 * Holds one Lichtgitter variable record with key Name, thickness, hatch, connector, material,
 * coating, weight and owner text. It has no Length or Width columns.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class Lichtgitter_Variable
{

    [Key]
    [StringLength(255)]
    public string Name { get; set; }
    [StringLength(64)]
    public string? RunName { get; set; }
    public double? Thickness { get; set; }
    [StringLength(255)]
    public string Hatch { get; set; }
    /// <summary>
    /// ConnectorName allows 255 characters, wider than the 64 used by the McNichols records.
    /// </summary>
    [StringLength(255)]
    public string ConnectorName { get; set; }
    public int? ConnectorQuantity { get; set; }
    [StringLength(255)]
    public string? Material { get; set; }
    [StringLength(255)]
    public string? Coating { get; set; }
    public double? Weight { get; set; }
    [StringLength(15)]
    public string? OwnerText { get; set; }
}
