/*
 * Holds one record of stair tread data: a Name that acts as the key, dimensions, hatch, connector
 * name and count, material, coating, weight, owner text, and per-language RunName and
 * ConnectorName columns. The class has no behaviour of its own. Its data annotations carry the
 * rules: [Key] makes Name the identity, and [StringLength] caps each text column for validation
 * and schema mapping. The nullable members let a record leave values unset, while Name, Hatch and
 * ConnectorName are declared non-nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixGratings;
public class Interlok_II_Stair_Treads
{

    /// <summary>
    /// Name is the primary key, so two records with the same Name cannot both be stored under one
    /// key. The 255-character cap also limits the key value.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string Name { get; set; }
    [StringLength(64)]
    public string? RunName { get; set; }
    /// <summary>
    /// Length, Width and Thickness are nullable doubles with no unit fixed here. Null means the
    /// value is absent, which is not the same as zero.
    /// </summary>
    public double? Length { get; set; }
    public double? Width { get; set; }
    public double? Thickness { get; set; }
    [StringLength(255)]
    public string Hatch { get; set; }
    /// <summary>
    /// The base ConnectorName allows 255 characters, but the first block of localized connector
    /// columns below allows only 64. A 100-character base name therefore cannot be copied unchanged
    /// into, for example, Deutsch_ConnectorName without failing its length check.
    /// </summary>
    [StringLength(255)]
    public string ConnectorName { get; set; }
    /// <summary>
    /// Because this is an int?, an unknown connector count (null) stays distinct from a count of 0.
    /// </summary>
    public int? ConnectorQuantity { get; set; }
    [StringLength(255)]
    public string? Material { get; set; }
    [StringLength(255)]
    public string? Coating { get; set; }
    public double? Weight { get; set; }
    /// <summary>
    /// OwnerText is capped at 15 characters. When a validator checks all properties, a 16-character
    /// value is reported as invalid.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }
    /// <summary>
    /// Localized RunName columns, one per language or region, each limited to 64 characters. None
    /// is required, and this class does not fall back to RunName when a translation is null.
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
    /// Localized ConnectorName columns for the same languages as the RunName block, each also
    /// capped at 64.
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
    /// From here the remaining languages come as RunName/ConnectorName pairs. The run name keeps
    /// the 64 limit, but the connector name allows 255. So a 100-character text passes as
    /// SpanishAmericas_ConnectorName and fails as SpanishAmericas_RunName.
    /// </summary>
    [StringLength(64)]
    public string? SpanishAmericas_RunName { get; set; }
    [StringLength(255)]
    public string? SpanishAmericas_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Hungarian_RunName { get; set; }
    [StringLength(255)]
    public string? Hungarian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? TraditionalChinese_RunName { get; set; }
    [StringLength(255)]
    public string? TraditionalChinese_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Bulgarian_RunName { get; set; }
    [StringLength(255)]
    public string? Bulgarian_ConnectorName { get; set; }
    [StringLength(64)]
    public string? Turkish_RunName { get; set; }
    [StringLength(255)]
    public string? Turkish_ConnectorName { get; set; }
    [StringLength(64)]
    public string? BrazilPortuguese_RunName { get; set; }
    [StringLength(255)]
    public string? BrazilPortuguese_ConnectorName { get; set; }
}
