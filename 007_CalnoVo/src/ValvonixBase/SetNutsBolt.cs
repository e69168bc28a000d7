/*
 * Maps a nut row keyed by standard, material and diameter, with height, corner count, outside
 * diameter, name, weight, item number and a link to its Source.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class SetNutsBolt
{
    /// <summary>
    /// Three key parts in Order 0 to 2. Unlike SetBolt there is no Length part, so there is one row
    /// per standard, material and diameter.
    /// </summary>
    [Key, Column(Order = 0), StringLength(32)]
    public string? Standard { get; set; }

    [Key, Column(Order = 1), StringLength(64)]
    public string? Material { get; set; }

    [Key, Column(Order = 2)]
    public double Diameter { get; set; }

    public double? Height { get; set; }

    public int? NumberOfCorners { get; set; }

    public double? OutsideDiameter { get; set; }

    [StringLength(255)]
    public string? Name { get; set; }

    public double? Weight { get; set; }

    [StringLength(16)]
    public string? ItemNumber { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    [StringLength(15)]
    public string? Source { get; set; }

    public int? Type { get; set; }

    public virtual Source? Source1 { get; set; }
}
