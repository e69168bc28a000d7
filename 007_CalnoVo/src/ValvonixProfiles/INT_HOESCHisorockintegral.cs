/*
 * Holds one row of profile data in a class that consists only of annotated properties, with no
 * behaviour. SectionName is the key. Column attributes give the stored names of the section
 * values, which contain spaces, hyphens and equals signs. StringLength caps apply to the text
 * fields, and nullable numeric types let absent values stay null instead of turning into zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Declares exactly the same properties, attributes and limits as the other three profile classes,
/// so the four must be kept in step when a column is added or renamed.
/// </summary>
public class INT_HOESCHisorockintegral
{
    [StringLength(255)] public string? StandardName { get; set; }

    /// <summary>
    /// Rows are identified by this value, so it must be unique among rows; it is limited to 255
    /// characters.
    /// </summary>
    [Key] [StringLength(255)] public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// At 15 characters, this is the tightest text limit in the class. A null value passes the
    /// length check.
    /// </summary>
    [StringLength(15)] public string? OwnerText { get; set; }

    [Column(name: "h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column(name: "b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    public int? Order { get; set; }

    public int? Points { get; set; }

    public string? SimpleSection { get; set; }

    public string? ExactSimpleSection { get; set; }

    /// <summary>
    /// Maps to "A = Sectional Area". Each space, the equals sign and the second space become
    /// underscores, which gives the three underscores in A___Sectional_Area.
    /// </summary>
    [Column(name: "A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    [Column(name: "Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column(name: "Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// The "(at torsion)" suffix in the column name becomes __at_torsion_ because both the space
    /// and the parentheses are replaced.
    /// </summary>
    [Column(name: "Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column(name: "Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    [Column(name: "Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    [Column(name: "Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    [Column(name: "Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    [Column(name: "Avy = Shear area")] public double? Avy___Shear_area { get; set; }

    [Column(name: "Avz = Shear area")] public double? Avz___Shear_area { get; set; }

    [Column(name: "Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    [Column(name: "Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    [Column(name: "Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    [Column(name: "Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    [Column(name: "Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// Maps to "Wy-pl = y - plastic section modulus". The hyphen in "Wy-pl" becomes a single
    /// underscore, giving Wy_pl___y___plastic_section_modulus.
    /// </summary>
    [Column(name: "Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column(name: "Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column(name: "Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Text fields from here through Romanian are limited to 64 characters each.
    /// </summary>
    [StringLength(64)] public string? Deutsch { get; set; }

    [StringLength(64)] public string? English { get; set; }

    [StringLength(64)] public string? Nederlands { get; set; }

    [StringLength(64)] public string? Francais { get; set; }

    [StringLength(64)] public string? Cesky { get; set; }

    [StringLength(64)] public string? Russian { get; set; }

    [StringLength(64)] public string? Polish { get; set; }

    [StringLength(64)] public string? USFrench { get; set; }

    [StringLength(64)] public string? USEnglish { get; set; }

    [StringLength(64)] public string? EnglishInternational { get; set; }

    [StringLength(64)] public string? Spanish { get; set; }

    [StringLength(64)] public string? Italian { get; set; }

    [StringLength(64)] public string? Chinese { get; set; }

    [StringLength(64)] public string? Japanese { get; set; }

    [StringLength(64)] public string? Greek { get; set; }

    [StringLength(64)] public string? SouthAfrica { get; set; }

    [StringLength(64)] public string? Portuguese { get; set; }

    [StringLength(64)] public string? Indian { get; set; }

    [StringLength(64)] public string? Romanian { get; set; }

    /// <summary>
    /// This field and the rest below it allow 255 characters instead of 64.
    /// </summary>
    [StringLength(255)] public string? SpanishAmericas { get; set; }

    [StringLength(255)] public string? Hungarian { get; set; }

    [StringLength(255)] public string? TraditionalChinese { get; set; }

    [StringLength(255)] public string? Bulgarian { get; set; }

    [StringLength(255)] public string? Turkish { get; set; }

    [StringLength(255)] public string? BrazilPortuguese { get; set; }
}
