/*
 * Holds seat cleat settings: cleat size, length, leg side and offsets, and a bolt group given by
 * counts and centres in X and Y with a gauge line, diameter, norm and material. It also holds weld
 * size, site-or-shop choices for bolts and welds, and materials and coatings. The primary key is
 * Country_Standard, not KEY, so the table holds at most one row per country or standard value, and
 * a second row with the same value breaks the key.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class UK1_DFT_SeatCleat
{
    /// <summary>
    /// Required and at most 50 characters, but not the key, and no attribute here makes it unique.
    /// </summary>
    [StringLength(50)]
    public string KEY { get; set; } = null!;
    
    [Key]
    [Column("Country/Standard")]
    [StringLength(50)]
    public string Country_Standard { get; set; } = null!;

    [Column("Cleat Size")]
    [StringLength(255)]
    public string? Cleat_Size { get; set; } = null!;

    [Column("Cleat Length")]
    public float? Cleat_Length { get; set; } = null!;

    [Column("Long Leg Side")]
    [StringLength(255)]
    public string? Long_Leg_Side { get; set; } = null!;

    [Column("Cleat Offset - Horizontal")]
    public float? Cleat_Offset___Horizontal { get; set; } = null!;

    [Column("Cleat Offset - Vertical")]
    public float? Cleat_Offset___Vertical { get; set; } = null!;

    /// <summary>
    /// Diameter, Norm and Material have no Column attribute, so each maps to a column of its own
    /// name. Norm and Material are capped at 50 characters.
    /// </summary>
    public float? Diameter { get; set; } = null!;

    [StringLength(50)]
    public string? Norm { get; set; } = null!;

    [StringLength(50)]
    public string? Material { get; set; } = null!;

    public bool Inverted { get; set; }

    [Column("SiteOrShop - Bolts")]
    [StringLength(255)]
    public string? SiteOrShop___Bolts { get; set; } = null!;

    [Column("No in X Dir")]
    public short? No_in_X_Dir { get; set; } = null!;

    [Column("Center in X Dir")]
    public float? Center_in_X_Dir { get; set; } = null!;

    [Column("Gauge Line")]
    public float? Gauge_Line { get; set; } = null!;

    [Column("No in Y Dir")]
    public short? No_in_Y_Dir { get; set; } = null!;

    [Column("Center in Y Dir")]
    public float? Center_in_Y_Dir { get; set; } = null!;

    [Column("Weld Size")]
    public float? Weld_Size { get; set; } = null!;

    [Column("SiteOrShop - Welds")]
    [StringLength(255)]
    public string? SiteOrShop___Welds { get; set; } = null!;

    [Column("Bolt Assembly")]
    [StringLength(255)]
    public string? Bolt_Assembly { get; set; } = null!;

    [Column("Cleat Material")]
    [StringLength(255)]
    public string? Cleat_Material { get; set; } = null!;

    [Column("Cleat Coating")]
    [StringLength(255)]
    public string? Cleat_Coating { get; set; } = null!;

    [Column("Bolt Coating")]
    [StringLength(255)]
    public string? Bolt_Coating { get; set; } = null!;
}
