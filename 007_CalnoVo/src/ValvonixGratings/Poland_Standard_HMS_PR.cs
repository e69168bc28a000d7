/*
 * Describes one row of a standard grating table keyed by Name. Length, Width and Thickness are
 * separate nullable doubles, and no unit is set by the code.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class Poland_Standard_HMS_PR
{
    [Key]
    [StringLength(255)]
    public string? Name { get; set; }
    
    [StringLength(64)]
    public string? RunName { get; set; }

    public double? Length { get; set; }

    public double? Width { get; set; }
    
    public double? Thickness { get; set; }
    
    [StringLength(255)]
    public string? Hatch { get; set; }
    
    /// <summary>
    /// ConnectorName allows only 64 characters here, against 255 for Hatch, Material and Coating.
    /// </summary>
    [StringLength(64)]
    public string? ConnectorName { get; set; }
    
    public int? ConnectorQuantity { get; set; }
    
    [StringLength(255)]
    public string? Material { get; set; }
    
    [StringLength(255)]
    public string? Coating { get; set; }
    
    public double? Weight { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }
}
