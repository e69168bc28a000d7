/*
 * Maps one row of a standard grating table to an entity keyed by Name, with Length, Width and
 * Thickness as nullable doubles and no unit fixed.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class Poland_Standard_MOSTOSTAL_GRATES_STEPS_SOZ
{
    /// <summary>
    /// Name is the primary key, so no two rows may share it.
    /// </summary>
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
    /// Allows up to 255 characters for this table.
    /// </summary>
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
