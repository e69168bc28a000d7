/*
 * Holds one McNichols GBB_19P2 record with Name as key, optional sizes and weight, and string
 * columns whose maximum lengths come from [StringLength].
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class McNichols_Standard_GBB_19P2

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
    [StringLength(64)]
    public string ConnectorName { get; set; }
    /// <summary>
    /// A null quantity means no count was recorded, which is not the same as zero.
    /// </summary>
    public int? ConnectorQuantity { get; set; }
    [StringLength(255)]
    public string? Material { get; set; }
    [StringLength(255)]
    public string? Coating { get; set; }
    public double? Weight { get; set; }
    [StringLength(15)]
    public string? OwnerText { get; set; }
}
