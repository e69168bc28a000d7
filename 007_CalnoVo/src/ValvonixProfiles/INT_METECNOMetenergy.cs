/*
 * Describes one row of a table of profile cross-sections: a text key naming the section, its
 * dimensions and sectional values as nullable numbers, and one display name per language. The
 * class has no behaviour of its own, and its attributes carry every rule. A property without a
 * Column attribute takes its stored name from the property name, so renaming it changes the column
 * it maps to. Nullable numbers let a missing value stay null rather than turn into zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;
public class INT_METECNOMetenergy
{
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName alone is the key, so every row needs a distinct, non-null section name. Two rows
    /// that share a SectionName but differ in StandardName cannot both be stored.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// OwnerText allows at most 15 characters; a longer value fails StringLength validation.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// The Column attribute keeps the stored name, with its spaces and parentheses, which a C#
    /// identifier cannot hold. The property name swaps each such character for an underscore, so "h
    /// (Profile height)" becomes h__Profile_height_.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    public int? Order { get; set; }

    public int? Points { get; set; }

    /// <summary>
    /// Neither SimpleSection nor ExactSimpleSection has a StringLength, so this class sets no
    /// length limit on them.
    /// </summary>
    public string SimpleSection { get; set; }

    public string ExactSimpleSection { get; set; }

    /// <summary>
    /// In "A = Sectional Area" the space, the equals sign and the next space each become an
    /// underscore, giving A___Sectional_Area. The attribute, not the property name, decides which
    /// column is read.
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// This value is declared as int?, so it holds only whole numbers, unlike the double? inertia
    /// values below it.
    /// </summary>
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public int? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    [Column("Avy = Shear area")]
    public int? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// "Wy = y sup - elastic section modulus" and the next "Wy = y - elastic section modulus" are
    /// two separate columns because their full names differ. The first is int? and the second is
    /// double?.
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public int? Wy___y_sup___elastic_section_modulus { get; set; }

    [Column("Wy = y - elastic section modulus")]
    public double? Wy___y___elastic_section_modulus { get; set; }

    [Column("Wz = z sup - elastic section modulus")]
    public int? Wz___z_sup___elastic_section_modulus { get; set; }

    [Column("Wz = z - elastic section modulus")]
    public double? Wz___z___elastic_section_modulus { get; set; }

    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")]
    public int? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Each language property holds the section's display name in that language, and null means no
    /// entry. The properties from here to Romanian are capped at 64 characters.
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
    /// From SpanishAmericas to the end, language names may run to 255 characters instead of 64.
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
