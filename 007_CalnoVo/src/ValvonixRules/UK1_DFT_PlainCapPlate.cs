/*
 * Holds one row of settings for a plain cap plate: plate size, shape and placement, member
 * shortening, angles, offsets, and weld and item material and coating. Each property is bound to a
 * column whose stored name has spaces, slashes or brackets. The Column attribute keeps that exact
 * name, while the property name swaps each such character for an underscore. Only Key is required;
 * every other value is nullable, so a missing cell stays null rather than becoming zero or an
 * empty string.
 */
namespace CalnoVo.ValvonixRules;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class UK1_DFT_PlainCapPlate
{
    /// <summary>
    /// Primary key of at most 255 characters. The null! initializer only silences the compiler, so
    /// the value is null until it is assigned or loaded.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string Key { get; set; } = null!;

    [Column("Country/Standard")]
    [StringLength(255)]
    public string? Country_Standard { get; set; }

    [Column("Set-out from")]
    [StringLength(255)]
    public string? Set_out_from { get; set; }

    [Column("Plate Projection")]
    public float? Plate_Projection { get; set; }

    [Column("Plate Thickness")]
    public float? Plate_Thickness { get; set; }

    [Column("Plate Type")]
    [StringLength(255)]
    public string? Plate_Type { get; set; }

    [Column("Plate Lenght/Diameter")]
    public float? Plate_Lenght_Diameter { get; set; }

    [Column("Plate width")]
    public float? Plate_width { get; set; }

    [Column("Horizontal Edges")]
    public float? Horizontal_Edges { get; set; }

    [Column("Vertical Edges")]
    public float? Vertical_Edges { get; set; }

    [Column("Plate Shape")]
    [StringLength(255)]
    public string? Plate_Shape { get; set; }

    [Column("Member Shorten Length")]
    public float? Member_Shorten_Length { get; set; }

    /// <summary>
    /// The space and each bracket become one underscore, so "Angle (Y)" turns into Angle__Y_.
    /// </summary>
    [Column("Angle (Y)")]
    public float? Angle__Y_ { get; set; }

    [Column("Angle (Z)")]
    public float? Angle__Z_ { get; set; }

    [Column("Horizontal Offset")]
    public float? Horizontal_Offset { get; set; }

    [Column("Vertical Offset")]
    public float? Vertical_Offset { get; set; }

    [Column("Weld Size")]
    public float? Weld_Size { get; set; }

    [Column("Weld Type")]
    public short? Weld_Type { get; set; }

    [Column("Weld Location")]
    [StringLength(255)]
    public string? Weld_Location { get; set; }

    [Column("Weld Comment")]
    [StringLength(255)]
    public string? Weld_Comment { get; set; }

    [Column("Items Material")]
    [StringLength(255)]
    public string? Items_Material { get; set; }

    [Column("Items Coating")]
    [StringLength(255)]
    public string? Items_Coating { get; set; }
}
