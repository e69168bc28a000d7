/*
 * Holds one row of a profile table with the same members, types, key, column names and length
 * limits as INT_METECNOMetenergy, so code written against one can read the other by the same
 * property names. Only DataAnnotations attributes shape how it is stored and validated. Numeric
 * columns are nullable, so an absent value reads as null, not 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;
public class INT_METECNORockSteel
{
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName is the single-column key, so it must be unique and non-null. StandardName is not
    /// part of the key and cannot tell apart two sections that share a name.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// Limited to 15 characters by StringLength.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// The stored column name contains spaces and parentheses, so the attribute maps it to a
    /// property whose name uses underscores in their place.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// Order and Points have no Column attribute, so each maps to a column named exactly like the
    /// property.
    /// </summary>
    public int? Order { get; set; }

    public int? Points { get; set; }

    public string SimpleSection { get; set; }

    public string ExactSimpleSection { get; set; }

    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// Ix is int?, so a fractional value cannot be held here, while the Iy and Iz values below are
    /// double?.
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

    /// <summary>
    /// The shear areas differ in type: Avy is int? and Avz on the next property is double?.
    /// </summary>
    [Column("Avy = Shear area")]
    public int? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// The "sup" columns are int? and sit beside same-prefixed double? columns. For example "Wz = z
    /// sup - elastic section modulus" and "Wz = z - elastic section modulus" map to two different
    /// properties.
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
    /// The localized display names up to Romanian are capped at 64 characters, and a null means
    /// that language has no text.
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
    /// The six language columns from here on allow 255 characters.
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
