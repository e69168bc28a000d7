/*
 * Maps one row of a variable-size grating table to an entity. Thickness is its only dimension,
 * with no Length or Width as the standard tables have.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class McNichols_Variable_ExpandedAl
{
    /// <summary>
    /// Name is the primary key, so no two rows may share it.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? Name { get; set; }

    [StringLength(64)]
    public string? RunName { get; set; }

    public double? Thickness { get; set; }

    [StringLength(255)]
    public string? Hatch { get; set; }

    [StringLength(255)]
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
