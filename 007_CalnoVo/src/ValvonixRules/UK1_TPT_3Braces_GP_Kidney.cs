/*
 * Holds one stored row of rule values, keyed by a short the caller assigns. It has three brace
 * name strings, column sets numbered 1, 2 and 3, three slot position strings and the gp columns.
 * The attributes only mark the primary key and string length limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;


public class UK1_TPT_3Braces_GP_Kidney
{
    /// <summary>
    /// Key is not generated by the database, so each row needs a distinct value set before saving,
    /// or two rows left at 0 collide.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public short Key { get; set; }

    /// <summary>
    /// StringLength accepts null and rejects only strings over 255 characters.
    /// </summary>
    [StringLength(255)]
    public string? brace1 { get; set; }

    [StringLength(255)]
    public string? brace2 { get; set; }

    [StringLength(255)]
    public string? brace3 { get; set; }

    [StringLength(50)]
    public string? Comment { get; set; }

    [StringLength(50)]
    public string? Placement { get; set; }

    /// <summary>
    /// Each float may be null, so code reading these values has to handle a missing value rather
    /// than assume 0.
    /// </summary>
    public float? epchamsize { get; set; }

    public float? tpthk { get; set; }

    public float? tpchamWid { get; set; }

    public float? tpchamLeng { get; set; }

    public float? TabPlateOffset { get; set; }

    public float? gpthk { get; set; }

    public float? gpwidth { get; set; }

    public float? EdgeDistance { get; set; }

    public float? ChamWidth { get; set; }

    public float? ChamLength { get; set; }

    [StringLength(50)]
    public string? EndPl1shape { get; set; }

    /// <summary>
    /// The columns numbered 1 repeat as 2 and 3 below, and the three sets should stay alike.
    /// </summary>
    public float? ep1thk { get; set; }

    public float? ep1width { get; set; }

    public float? ep1length { get; set; }

    public float? tp1width { get; set; }

    public float? bd2ep1 { get; set; }

    [StringLength(50)]
    public string? EndPl2shape { get; set; }

    public float? ep2thk { get; set; }

    public float? ep2width { get; set; }

    public float? ep2length { get; set; }

    public float? tp2width { get; set; }

    public float? bd2ep2 { get; set; }

    [StringLength(50)]
    public string? EndPl3shape { get; set; }

    public float? ep3thk { get; set; }

    public float? ep3width { get; set; }

    public float? ep3length { get; set; }

    public float? tp3width { get; set; }

    public float? bd2ep3 { get; set; }

    public float? BoltDiameter { get; set; }

    [StringLength(50)]
    public string? bolttype { get; set; }

    [StringLength(50)]
    public string? boltgrade { get; set; }

    public short? inverted { get; set; }

    public float? holetolerance { get; set; }

    public float? cenalong { get; set; }

    public float? enddistalong { get; set; }

    /// <summary>
    /// The slot position strings are limited to 16 characters, and a longer value fails validation.
    /// </summary>
    [StringLength(16)]
    public string? SlotPosBrace1 { get; set; }

    [StringLength(16)]
    public string? SlotPosBrace2 { get; set; }

    [StringLength(16)]
    public string? SlotPosBrace3 { get; set; }

    /// <summary>
    /// Gpwsize starts with a capital letter, unlike epwsize and tpwsize. Column names follow
    /// property names by default, so renaming it changes the column it binds to.
    /// </summary>
    public float? Gpwsize { get; set; }

    public float? epwsize { get; set; }

    public float? tpwsize { get; set; }

}
