/*
 * Holds one record of standard steel grating data: the key Name, dimensions, hatch, connector,
 * material, coating, weight, owner text, and RunName and ConnectorName translations for many
 * languages. Every rule sits in data annotations: [Key] marks Name as the identity, and
 * [StringLength] bounds each string for validation and column sizing. Apart from those marked with
 * '?', the reference members (Name, Hatch and ConnectorName) are declared non-nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class Interlok_II_Standard_SteelGrating
{

    /// <summary>
    /// Name is the unique key of a record and is bounded at 255 characters.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string Name { get; set; }
    [StringLength(64)]
    public string? RunName { get; set; }
    /// <summary>
    /// The dimensions are nullable doubles in an unstated unit, and null marks a value that was
    /// never supplied.
    /// </summary>
    public double? Length { get; set; }
    public double? Width { get; set; }
    public double? Thickness { get; set; }
    [StringLength(255)]
    public string Hatch { get; set; }
    /// <summary>
    /// Here the base ConnectorName is capped at 64, matching every localized connector column in
    /// this class. Any valid base name therefore also fits into a translation column.
    /// </summary>
    [StringLength(64)]
    public string ConnectorName { get; set; }
    /// <summary>
    /// Using an int? keeps "no quantity recorded" (null) separate from an actual zero.
    /// </summary>
    public int? ConnectorQuantity { get; set; }
    [StringLength(255)]
    public string? Material { get; set; }
    [StringLength(255)]
    public string? Coating { get; set; }
    public double? Weight { get; set; }
    /// <summary>
    /// OwnerText accepts at most 15 characters, and longer input fails length validation.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }
    /// <summary>
    /// Per-language run names, each optional and limited to 64 characters. A null entry means no
    /// translation is stored, and this class supplies no fallback.
    /// </summary>
    [StringLength(64)]
    public string? Deutsch_RunName { get; set; }
    [StringLength(64)]
    public string? English_RunName { get; set; }
    [StringLength(64)]
    public string? Nederlands_RunName { get; set; }
    [StringLength(64)]
    public string? Francais_RunName { get; set; }
    [StringLength(64)]
    public string? Cesky_RunName { get; set; }
    [StringLength(64)]
    public string? Russian_RunName { get; set; }
    [StringLength(64)]
    public string? Polish_RunName { get; set; }
    [StringLength(64)]
    public string? USFrench_RunName { get; set; }
    [StringLength(64)]
    public string? USEnglish_RunName { get; set; }
    [StringLength(64)]
    public string? EnglishInternational_RunName { get; set; }
    [StringLength(64)]
    public string? Spanish_RunName { get; set; }
    [StringLength(64)]
    public string? Italian_RunName { get; set; }
    [StringLength(64)]
    public string? Chinese_RunName { get; set; }
    [StringLength(64)]
    public string? Japanese_RunName { get; set; }
    [StringLength(64)]
    public string? Greek_RunName { get; set; }
    [StringLength(64)]
    public string? SouthAfrica_RunName { get; set; }
    [StringLength(64)]
    public string? Portuguese_RunName { get; set; }
    [StringLength(64)]
    public string? Indian_RunName { get; set; }
    [StringLength(64)]
    public string? Romanian_RunName { get; set; }
    /// <summary>
    /// Per-language connector names for the same language set, each limited to 64.
    /// </summary>
    [StringLength(64)]
    public string? Deutsch_ConnectorName { get; set; }
    [StringLength(64)]
    public string? English_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Nederlands_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Francais_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Cesky_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Russian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Polish_ConnectorName { get; set; }
    [StringLength(64)]
    public string? USFrench_ConnectorName { get; set; }
    [StringLength(64)]
    public string? USEnglish_ConnectorName { get; set; }
    [StringLength(64)]
    public string? EnglishInternational_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Spanish_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Italian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Chinese_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Japanese_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Greek_ConnectorName { get; set; }
    [StringLength(64)]
    public string? SouthAfrica_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Portuguese_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Indian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Romanian_ConnectorName { get; set; }
    /// <summary>
    /// The later languages are added as run/connector pairs. Unlike the stair tread record, both
    /// columns of each pair keep the 64-character limit.
    /// </summary>
    [StringLength(64)]
    public string? SpanishAmericas_RunName { get; set; }
    [StringLength(64)]
    public string? SpanishAmericas_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Hungarian_RunName { get; set; }
    [StringLength(64)]
    public string? Hungarian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? TraditionalChinese_RunName { get; set; }
    [StringLength(64)]
    public string? TraditionalChinese_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Bulgarian_RunName { get; set; }
    [StringLength(64)]
    public string? Bulgarian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Turkish_RunName { get; set; }
    [StringLength(64)]
    public string? Turkish_ConnectorName { get; set; }
    [StringLength(64)]
    public string? BrazilPortuguese_RunName { get; set; }
    [StringLength(64)]
    public string? BrazilPortuguese_ConnectorName { get; set; }
}
