/*
 * Holds one Lichtgitter standard record: key Name, dimensions, hatch, connector, material,
 * coating, weight and owner text, with length caps set by [StringLength] and no translation
 * columns.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class Lichtgitter_Standard
{
    [Key]
    [StringLength(255)]
    public string Name { get; set; }
    [StringLength(64)]
    public string? RunName { get; set; }
    public double? Length { get; set; }
    public double? Width { get; set; }
    public double? Thickness { get; set; }
    [StringLength(255)]
    public string Hatch { get; set; }
    /// <summary>
    /// Unlike most of these records, ConnectorName is nullable here, so a record may carry no
    /// connector at all.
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
