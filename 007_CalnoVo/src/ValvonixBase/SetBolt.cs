/*
 * Maps a bolt row identified by standard, material, diameter and length, with head dimensions,
 * corner count, name, weight and a link to its Source.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class SetBolt
{
    /// <summary>
    /// Key parts in Order 0 to 3 are Standard, Material, Diameter and Length, so two bolts
    /// differing only in length are separate rows.
    /// </summary>
    [Key, Column(Order = 0), StringLength(32)]
    public string? Standard { get; set; }

    [Key, Column(Order = 1), StringLength(64)]
    public string? Material { get; set; }

    [Key, Column(Order = 2)]
    public double Diameter { get; set; }

    [Key, Column(Order = 3)]
    public double Length { get; set; }

    public double? ScrewHeadOuterDiameter { get; set; }

    public double? HeadHeight { get; set; }

    public int? NumberOfCorners { get; set; }

    [StringLength(255)]
    public string? Name { get; set; }

    public double? Weight { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// Holds up to 15 characters, the same width as Source.Short. No ForeignKey attribute in this
    /// class ties it to Source1.
    /// </summary>
    [StringLength(15)]
    public string? Source { get; set; }

    public int? Type { get; set; }

    public virtual Source? Source1 { get; set; }
}
