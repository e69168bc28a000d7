/*
 * Holds one McNichols GW-2_19W2 record with the same columns as the other McNichols records,
 * bounded by annotations. [Table] binds it to a store table whose name differs from the class
 * name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings;

/// <summary>
/// A C# identifier cannot contain '-', so the class is named with '_' and [Table] supplies the real
/// table name "McNichols_Standard_GW-2_19W2". Without it, mapping would look for a table named
/// after the class.
/// </summary>
[Table("McNichols_Standard_GW-2_19W2")]
public class McNichols_Standard_GW_2_19W2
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
    public int? ConnectorQuantity { get; set; }
    [StringLength(255)]
    public string? Material { get; set; }
    [StringLength(255)]
    public string? Coating { get; set; }
    public double? Weight { get; set; }
    [StringLength(15)]
    public string? OwnerText { get; set; }
}
