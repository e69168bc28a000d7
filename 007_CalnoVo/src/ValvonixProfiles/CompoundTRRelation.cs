/*
 * Stores a relation value with one text column per language or regional variant, each up to 50
 * characters, so the text for one language is read from the property of that name. Six of these
 * column names match the suffixes of the COMPOUND_4W_BACK_TABLE language classes. Key values come
 * from the caller, not the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class CompoundTRRelation
{
    /// <summary>
    /// Primary key (manual input, no auto-increment)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Key { get; set; }

    /// <summary>
    /// Every column here is nullable, so a language with no entry reads as null, not as an empty
    /// string.
    /// </summary>
    [StringLength(50)]
    public string? Relation { get; set; }

    /// <summary>
    /// The language columns form a fixed list. Supporting another language needs a new property and
    /// a matching table column, because languages are columns here rather than rows.
    /// </summary>
    [StringLength(50)]
    public string? Deutsch { get; set; }

    [StringLength(50)]
    public string? English { get; set; }

    [StringLength(50)]
    public string? Nederlands { get; set; }

    [StringLength(50)]
    public string? Francais { get; set; }

    [StringLength(50)]
    public string? Cesky { get; set; }

    [StringLength(50)]
    public string? Russian { get; set; }

    [StringLength(50)]
    public string? Polish { get; set; }

    /// <summary>
    /// Kept apart from Francais and English, so US text is stored separately from the general
    /// forms.
    /// </summary>
    [StringLength(50)]
    public string? USFrench { get; set; }

    [StringLength(50)]
    public string? USEnglish { get; set; }

    /// <summary>
    /// EnglishInternational is a separate column from English and USEnglish, so each of the three
    /// variants holds its own text.
    /// </summary>
    [StringLength(50)]
    public string? EnglishInternational { get; set; }

    [StringLength(50)]
    public string? Spanish { get; set; }

    [StringLength(50)]
    public string? Italian { get; set; }

    [StringLength(50)]
    public string? Chinese { get; set; }

    [StringLength(50)]
    public string? Japanese { get; set; }

    [StringLength(50)]
    public string? Greek { get; set; }

    [StringLength(50)]
    public string? SouthAfrica { get; set; }

    [StringLength(50)]
    public string? Portuguese { get; set; }

    [StringLength(50)]
    public string? Indian { get; set; }

    [StringLength(50)]
    public string? Romanian { get; set; }

    [StringLength(50)]
    public string? SpanishAmericas { get; set; }

    [StringLength(50)]
    public string? Hungarian { get; set; }

    [StringLength(50)]
    public string? TraditionalChinese { get; set; }

    [StringLength(50)]
    public string? Bulgarian { get; set; }

    [StringLength(50)]
    public string? Turkish { get; set; }

    [StringLength(50)]
    public string? BrazilPortuguese { get; set; }

}
