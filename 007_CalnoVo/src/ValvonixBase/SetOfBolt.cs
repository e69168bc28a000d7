/*
 * Maps a bolt-set row keyed by standard, set name, material and diameter. It holds a binding
 * length, an explodeable flag and six numbered component slots, each with a DIN text, a diameter,
 * a material and a position. Two navigations reach the Set and the Source entries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase;

public class SetOfBolt
{
    /// <summary>
    /// Key parts in Order 0 to 3. The Set string is a key part, while Set1 is the navigation to the
    /// Set entity.
    /// </summary>
    [Key, Column(Order = 0), StringLength(32)]
    public string? Standard { get; set; }

    [Key, Column(Order = 1), StringLength(32)]
    public string? Set { get; set; }

    [Key, Column(Order = 2), StringLength(64)]
    public string? Material { get; set; }

    [Key, Column(Order = 3)]
    public double Diameter { get; set; }

    public double? BindingLength { get; set; }

    /// <summary>
    /// Non-nullable, so every row stores true or false, and a new instance starts as false.
    /// </summary>
    public bool Explodeable { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    [StringLength(15)]
    public string? Source { get; set; }

    /// <summary>
    /// Length is an int? here, while BindingLength and the slot diameters are double?.
    /// </summary>
    public int? Length { get; set; }

    [StringLength(32)]
    public string? DIN1 { get; set; }

    /// <summary>
    /// Maps to a column name containing a space and parentheses, which a property name cannot hold.
    /// Slots 2 to 6 repeat the same pattern.
    /// </summary>
    [Column("Diameter1 (mm)")]
    public double? Diameter1__mm_ { get; set; }

    [StringLength(16)]
    public string? Material1 { get; set; }

    public int? Position1 { get; set; }

    [StringLength(32)]
    public string? DIN2 { get; set; }

    [Column("Diameter2 (mm)")]
    public double? Diameter2__mm_ { get; set; }

    [StringLength(16)]
    public string? Material2 { get; set; }

    public int? Position2 { get; set; }

    [StringLength(32)]
    public string? DIN3 { get; set; }

    [Column("Diameter3 (mm)")]
    public double? Diameter3__mm_ { get; set; }

    [StringLength(16)]
    public string? Material3 { get; set; }

    public int? Position3 { get; set; }

    [StringLength(32)]
    public string? DIN4 { get; set; }

    [Column("Diameter4 (mm)")]
    public double? Diameter4__mm_ { get; set; }

    [StringLength(16)]
    public string? Material4 { get; set; }

    public int? Position4 { get; set; }

    [StringLength(32)]
    public string? DIN5 { get; set; }

    [Column("Diameter5 (mm)")]
    public double? Diameter5__mm_ { get; set; }

    [StringLength(16)]
    public string? Material5 { get; set; }

    public int? Position5 { get; set; }

    [StringLength(32)]
    public string? DIN6 { get; set; }

    [Column("Diameter6 (mm)")]
    public double? Diameter6__mm_ { get; set; }

    [StringLength(16)]
    public string? Material6 { get; set; }

    public int? Position6 { get; set; }

    public virtual Source? Source1 { get; set; }

    public virtual Set? Set1 { get; set; }
}
