/*
 * Describes one row of a database view of section profiles: a name that serves as the key,
 * descriptive codes, geometry and cross-section values as nullable numbers, and one display text
 * per language. Data-annotation attributes carry the mapping: [Key] picks the row identity,
 * [Column] binds properties to column names with spaces and symbols, and [StringLength] sets text
 * limits. The three other profile classes here declare the same members with the same attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Holds no logic or constructor, so every property starts as null until a mapper or caller sets
/// it.
/// </summary>
public class INT_FischerTHERM
{
    /// <summary>
    /// Meaning customer standard in user defined section library determining order of sections
    /// (can't be null because used as DB view)
    /// </summary>
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// Section code identifier/user defined section name (case insensitive!) defining sequence in section library (usually supplier specific section short code)
    /// (can't be null because used as DB view)
    /// </summary>
    [StringLength(255)]
    [Key]
    public string SectionName { get; set; }

    /// <summary>
    /// Identifying number of generic (worldwide) standards
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// String with normcode of supplier and fabricator
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// The column name holds spaces and parentheses, which a C# identifier can't, so each such
    /// character becomes an underscore in the property name ("h (Profile height)" gives
    /// h__Profile_height_). Only the Column text has to match the view.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// Meaning order of mouse points (n) when given in the way of section library input edit
    /// </summary>
    public int? Order { get; set; }

    /// <summary>
    /// Has no Column attribute, so by convention it maps to a column with the property's own name.
    /// </summary>
    public int? Points { get; set; }

    /// <summary>
    /// Has no StringLength, so unlike the other text members it carries no length limit in the
    /// model.
    /// </summary>
    public string SimpleSection { get; set; }

    public string ExactSimpleSection { get; set; }

    /// <summary>
    /// A = Sectional Area
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    /// <summary>
    /// Like the other cross-section values below, this is a nullable double, so an empty cell in
    /// the view reads as null rather than 0.
    /// </summary>
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    /// <summary>
    /// Avy and Avz share the text "Shear area", and only the leading code tells the y and z values
    /// apart.
    /// </summary>
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// This column and the one above both begin "Wy =" and differ only in "sup" versus "inf".
    /// Mixing up the two properties swaps those values silently.
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// StringLength caps each language text from here through Romanian at 64 characters. A
    /// 65-character name fails any validation that honours the attribute.
    /// </summary>
    [StringLength(64)]
    public string Deutsch { get; set; }

    [StringLength(64)]
    public string English { get; set; }

    [StringLength(64)]
    public string Nederlands { get; set; }

    [StringLength(64)]
    public string Francais { get; set; }

    [StringLength(64)]
    public string Cesky { get; set; }

    [StringLength(64)]
    public string Russian { get; set; }

    [StringLength(64)]
    public string Polish { get; set; }

    [StringLength(64)]
    public string USFrench { get; set; }

    [StringLength(64)]
    public string USEnglish { get; set; }

    [StringLength(64)]
    public string EnglishInternational { get; set; }

    [StringLength(64)]
    public string Spanish { get; set; }

    [StringLength(64)]
    public string Italian { get; set; }

    [StringLength(64)]
    public string Chinese { get; set; }

    [StringLength(64)]
    public string Japanese { get; set; }

    [StringLength(64)]
    public string Greek { get; set; }

    [StringLength(64)]
    public string SouthAfrica { get; set; }

    [StringLength(64)]
    public string Portuguese { get; set; }

    [StringLength(64)]
    public string Indian { get; set; }

    [StringLength(64)]
    public string Romanian { get; set; }

    /// <summary>
    /// From here on the language members allow 255 characters rather than 64, so a text that fits
    /// one of these may not fit a column above.
    /// </summary>
    [StringLength(255)]
    public string SpanishAmericas { get; set; }

    [StringLength(255)]
    public string Hungarian { get; set; }

    [StringLength(255)]
    public string TraditionalChinese { get; set; }

    [StringLength(255)]
    public string Bulgarian { get; set; }

    [StringLength(255)]
    public string Turkish { get; set; }

    [StringLength(255)]
    public string BrazilPortuguese { get; set; }
}
