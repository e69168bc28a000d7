/*
 * Holds one swage profile row as a property bag with no behaviour. It carries exactly the columns
 * of the SF and eaves-beam records: a required string key, ordering integers, height and width,
 * section properties and localized names. The attributes on each property supply the key, the
 * stored column name and the text length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
public class INT_Jalvitix_Swage
{
    [StringLength(255)]  public string? StandardName { get; set; }
    /// <summary>
    /// SectionName is the row key and must be given in every object initializer because it is
    /// required. StandardName, on the line above, is optional.
    /// </summary>
    [Key] [StringLength(255)]  public required string SectionName { get; set; }
    public int? Standards { get; set; }
    public int? Reserved { get; set; }
    /// <summary>
    /// OwnerText is limited to 15 characters, which is much shorter than the 255 allowed for the
    /// name fields.
    /// </summary>
    [StringLength(15)]  public string? OwnerText { get; set; }
    /// <summary>
    /// Stored column names contain spaces and parentheses, so the property names substitute
    /// underscores. "h (Profile height)" maps to h__Profile_height_, with a double underscore where
    /// the space and the opening parenthesis meet.
    /// </summary>
    [Column("h (Profile height)")] public double? h__Profile_height_ { get; set; }
    [Column("b (Profile width)")] public double? b__Profile_width_ { get; set; }
    public int? Order { get; set; }
    public int? Points { get; set; }
    public string? SimpleSection { get; set; }
    public string? ExactSimpleSection { get; set; }
    /// <summary>
    /// All section properties through Iw are nullable doubles. A missing value stays null, and an
    /// expression that combines it with other values is also null.
    /// </summary>
    [Column("A = Sectional Area")] public double? A___Sectional_Area { get; set; }
    [Column("Yg = y - Gravity center")] public double? Yg___y___Gravity_center { get; set; }
    [Column("Zg = z - Gravity center")] public double? Zg___z___Gravity_center { get; set; }
    [Column("Ix = x - Moment of inertia (at torsion)")] public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
    [Column("Iy = y - Moment of inertia")] public double? Iy___y___Moment_of_inertia { get; set; }
    [Column("Iz = z - Moment of inertia")] public double? Iz___z___Moment_of_inertia { get; set; }
    [Column("Iyz = Centrifugal Moment")] public double? Iyz___Centrifugal_Moment { get; set; }
    [Column("Alpha = angle of main inertia axis")] public double? Alpha___angle_of_main_inertia_axis { get; set; }
    /// <summary>
    /// Avy and Avz share the column suffix "= Shear area", so only the prefix separates them.
    /// </summary>
    [Column("Avy = Shear area")] public double? Avy___Shear_area { get; set; }
    [Column("Avz = Shear area")] public double? Avz___Shear_area { get; set; }
    [Column("Wx = x - Elastic section modulus (at torsion)")] public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
    /// <summary>
    /// Sup and inf are distinct columns for Wy and for Wz, so reading the wrong one of a pair gives
    /// the other fibre's value.
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")] public double? Wy___y_sup___elastic_section_modulus { get; set; }
    [Column("Wy = y inf - elastic section modulus")] public double? Wy___y_inf___elastic_section_modulus { get; set; }
    [Column("Wz = z sup - elastic section modulus")] public double? Wz___z_sup___elastic_section_modulus { get; set; }
    [Column("Wz = z inf - elastic section modulus")] public double? Wz___z_inf___elastic_section_modulus { get; set; }
    [Column("Wy-pl = y - plastic section modulus")] public double? Wy_pl___y___plastic_section_modulus { get; set; }
    [Column("Wz-pl = z - plastic section modulus")] public double? Wz_pl___z___plastic_section_modulus { get; set; }
    /// <summary>
    /// Iw is the last numeric property. The columns after it are text.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")] public double? Iw___Sectorial_moment_of_inertia { get; set; }
    /// <summary>
    /// Localized names from Deutsch to Romanian are capped at 64 characters each.
    /// </summary>
    [StringLength(64)]  public string? Deutsch { get; set; }
    [StringLength(64)]  public string? English { get; set; }
    [StringLength(64)]  public string? Nederlands { get; set; }
    [StringLength(64)]  public string? Francais { get; set; }
    [StringLength(64)]  public string? Cesky { get; set; }
    [StringLength(64)]  public string? Russian { get; set; }
    [StringLength(64)]  public string? Polish { get; set; }
    [StringLength(64)]  public string? USFrench { get; set; }
    [StringLength(64)]  public string? USEnglish { get; set; }
    [StringLength(64)]  public string? EnglishInternational { get; set; }
    [StringLength(64)]  public string? Spanish { get; set; }
    [StringLength(64)]  public string? Italian { get; set; }
    [StringLength(64)]  public string? Chinese { get; set; }
    [StringLength(64)]  public string? Japanese { get; set; }
    [StringLength(64)]  public string? Greek { get; set; }
    [StringLength(64)]  public string? SouthAfrica { get; set; }
    [StringLength(64)]  public string? Portuguese { get; set; }
    [StringLength(64)]  public string? Indian { get; set; }
    [StringLength(64)]  public string? Romanian { get; set; }
    /// <summary>
    /// From SpanishAmericas on, the cap is 255, so these six columns accept longer names than those
    /// above.
    /// </summary>
    [StringLength(255)]  public string? SpanishAmericas { get; set; }
    [StringLength(255)]  public string? Hungarian { get; set; }
    [StringLength(255)]  public string? TraditionalChinese { get; set; }
    [StringLength(255)]  public string? Bulgarian { get; set; }
    [StringLength(255)]  public string? Turkish { get; set; }
    [StringLength(255)]  public string? BrazilPortuguese { get; set; }
}
}
