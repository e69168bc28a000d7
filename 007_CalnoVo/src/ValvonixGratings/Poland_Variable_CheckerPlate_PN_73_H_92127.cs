/*
 * Maps one row of a variable-size plate table to an entity keyed by Name. It stores only Thickness
 * as a size, with no Length or Width.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixGratings;
/// <summary>
/// Supplies the table name with hyphens, which the class name cannot include.
/// </summary>
[Table("Poland_Variable_CheckerPlate_PN-73_H-92127")]
public class Poland_Variable_CheckerPlate_PN_73_H_92127
{
    /// <summary>
    /// Name must be unique, since it is the key.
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
