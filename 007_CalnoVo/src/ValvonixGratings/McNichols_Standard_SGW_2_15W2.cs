/*
 * Maps one row of a grating catalogue table to an entity with a string key, three size fields and
 * descriptive text; every column is nullable, and each text column has a length cap.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings;
/// <summary>
/// Gives the hyphenated table name, which a C# class name cannot spell.
/// </summary>
[Table("McNichols_Standard_SGW-2_15W2")]
public class McNichols_Standard_SGW_2_15W2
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
    /// Capped at 64 characters here, tighter than the 255 allowed for the other descriptive text
    /// columns.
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
