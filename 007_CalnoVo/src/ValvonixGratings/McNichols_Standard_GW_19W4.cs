/*
 * Holds one McNichols GW_19W4 record: key Name, optional dimensions and weight, hatch, connector,
 * material, coating and owner text, with annotation-set length limits.
 */
using System.ComponentModel.DataAnnotations;
namespace CalnoVo.ValvonixGratings;
public class McNichols_Standard_GW_19W4
{
    [Key]
    [StringLength(255)]
    public string Name { get; set; }
    [StringLength(64)]
    public string? RunName { get; set; }
    public double? Length { get; set; }
    public double? Width { get; set; }
    public double? Thickness { get; set; }
    /// <summary>
    /// Hatch is declared non-nullable and limited to 255 characters.
    /// </summary>
    [StringLength(255)]
    public string Hatch { get; set; }
    [StringLength(64)]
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
