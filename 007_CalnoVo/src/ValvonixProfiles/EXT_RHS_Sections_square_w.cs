/*
 * Maps one stored row of section data, keyed by SectionName, onto plain properties with no logic
 * of their own. Every numeric property is a nullable int or double, so an empty cell reads back as
 * null rather than zero, and a caller must check before doing arithmetic. Column attributes bind
 * properties to stored names that contain spaces, parentheses and equals signs, which C#
 * identifiers cannot hold, so the property names replace those characters with underscores. The
 * string properties at the end each hold a label in one language, and their StringLength caps
 * apply only where DataAnnotations validation or attribute-driven mapping reads them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public partial class EXT_RHS_Sections_square_w
{
    /// <summary>
    /// StringLength caps the length at 255 but lets null through, so a row may have no standard
    /// name at all.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Key makes SectionName the identity of a row, so two rows cannot share it; null! only
    /// silences the nullable warning, and the property stays null until it is assigned.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; } = null!;

    /// <summary>
    /// Standards and Reserved are nullable ints, so a missing value is null and not zero.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// OwnerText allows only 15 characters, far fewer than the names above, so a longer value fails
    /// length validation.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// Renaming a property is harmless, but the string in each Column attribute must match the
    /// stored column exactly, spaces and parentheses included, because the property name alone
    /// differs from it.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    public double? U { get; set; }

    public double? G { get; set; }

    [Column("tg (t)")]
    public double? tg__t_ { get; set; }

    /// <summary>
    /// Profile type is stored as a nullable double, so a reader compares a double, and an empty
    /// cell gives null rather than any default type.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

    public double? H4 { get; set; }

    /// <summary>
    /// Area appears twice, as A(F) Area above and as A = Sectional Area here; neither is computed
    /// from the other, so each reads only its own column.
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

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

    [Column("Avy = Shear area")]
    public double? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// The Wy and Wz moduli come in sup and inf pairs whose column names differ by that one word;
    /// swapping two attributes would quietly exchange the values.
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
    /// Language labels up to Romanian allow 64 characters, while those from SpanishAmericas on
    /// allow 255, so a label that passes in one group can fail in the other.
    /// </summary>
    [StringLength(64)]
    public string? Deutsch { get; set; }

    [StringLength(64)]
    public string? English { get; set; }

    [StringLength(64)]
    public string? Nederlands { get; set; }

    [StringLength(64)]
    public string? Francais { get; set; }

    [StringLength(64)]
    public string? Cesky { get; set; }

    [StringLength(64)]
    public string? Russian { get; set; }

    [StringLength(64)]
    public string? Polish { get; set; }

    [StringLength(64)]
    public string? USFrench { get; set; }

    [StringLength(64)]
    public string? USEnglish { get; set; }

    [StringLength(64)]
    public string? EnglishInternational { get; set; }

    [StringLength(64)]
    public string? Spanish { get; set; }

    [StringLength(64)]
    public string? Italian { get; set; }

    [StringLength(64)]
    public string? Chinese { get; set; }

    [StringLength(64)]
    public string? Japanese { get; set; }

    [StringLength(64)]
    public string? Greek { get; set; }

    [StringLength(64)]
    public string? SouthAfrica { get; set; }

    [StringLength(64)]
    public string? Portuguese { get; set; }

    [StringLength(64)]
    public string? Indian { get; set; }

    [StringLength(64)]
    public string? Romanian { get; set; }

    [StringLength(255)]
    public string? SpanishAmericas { get; set; }

    [StringLength(255)]
    public string? Hungarian { get; set; }

    [StringLength(255)]
    public string? TraditionalChinese { get; set; }

    [StringLength(255)]
    public string? Bulgarian { get; set; }

    [StringLength(255)]
    public string? Turkish { get; set; }

    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}
