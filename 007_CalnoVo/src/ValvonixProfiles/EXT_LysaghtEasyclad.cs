/*
 * Holds one row of section data for a profile: its dimensions, cross-section values and display
 * names in many languages. SectionName is the key. The class has no behaviour; attribute-aware
 * mappers such as Entity Framework read the annotations to bind each auto-property to a table
 * column. The numeric members are nullable, so an empty cell comes back as null rather than zero,
 * and callers must check for a value before using one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
  public class EXT_LysaghtEasyclad
  {

    /// <summary>
    /// Limits the name to 255 characters when DataAnnotations validation runs. Null still passes,
    /// because nothing marks the field as required.
    /// </summary>
    [StringLength(255)]
    public string StandardName {get;set;}
    /// <summary>
    /// Key makes SectionName the primary key, so each section name identifies at most one row and
    /// lookups go through it.
    /// </summary>
    [Key()]
    [StringLength(255)]
    public string SectionName {get;set;}
    public int? Standards {get;set;}
    public int? Reserved {get;set;}
    /// <summary>
    /// Allows only 15 characters, much shorter than the names above, so longer owner text fails
    /// validation.
    /// </summary>
    [StringLength(15)]
    public string OwnerText {get;set;}
    /// <summary>
    /// The stored column name contains spaces and brackets, which a C# identifier cannot hold. This
    /// string, not the property name, must match the table.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ {get;set;}
    [Column("b (Profile width)")]
    public double? b__Profile_width_ {get;set;}
    public int? Order {get;set;}
    public int? Points {get;set;}
    /// <summary>
    /// Neither of these two strings carries StringLength, so the attributes put no limit on their
    /// length.
    /// </summary>
    public string SimpleSection {get;set;}
    public string ExactSimpleSection {get;set;}
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area {get;set;}
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center {get;set;}
    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center {get;set;}
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ {get;set;}
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia {get;set;}
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia {get;set;}
    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment {get;set;}
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis {get;set;}
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area {get;set;}
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area {get;set;}
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ {get;set;}
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus {get;set;}
    /// <summary>
    /// This name differs from the one above only in "inf" against "sup". Both must stay distinct,
    /// or two properties would claim one column.
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus {get;set;}
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus {get;set;}
    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus {get;set;}
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus {get;set;}
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus {get;set;}
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia {get;set;}
    /// <summary>
    /// The 19 language columns from here through Romanian each allow up to 64 characters.
    /// </summary>
    [StringLength(64)]
    public string Deutsch {get;set;}
    [StringLength(64)]
    public string English {get;set;}
    [StringLength(64)]
    public string Nederlands {get;set;}
    [StringLength(64)]
    public string Francais {get;set;}
    [StringLength(64)]
    public string Cesky {get;set;}
    [StringLength(64)]
    public string Russian {get;set;}
    [StringLength(64)]
    public string Polish {get;set;}
    [StringLength(64)]
    public string USFrench {get;set;}
    [StringLength(64)]
    public string USEnglish {get;set;}
    [StringLength(64)]
    public string EnglishInternational {get;set;}
    [StringLength(64)]
    public string Spanish {get;set;}
    [StringLength(64)]
    public string Italian {get;set;}
    [StringLength(64)]
    public string Chinese {get;set;}
    [StringLength(64)]
    public string Japanese {get;set;}
    [StringLength(64)]
    public string Greek {get;set;}
    [StringLength(64)]
    public string SouthAfrica {get;set;}
    [StringLength(64)]
    public string Portuguese {get;set;}
    [StringLength(64)]
    public string Indian {get;set;}
    [StringLength(64)]
    public string Romanian {get;set;}
    [StringLength(255)]
    public string SpanishAmericas {get;set;}
    [StringLength(255)]
    public string Hungarian {get;set;}
    [StringLength(255)]
    public string TraditionalChinese {get;set;}
    [StringLength(255)]
    public string Bulgarian {get;set;}
    [StringLength(255)]
    public string Turkish {get;set;}
    [StringLength(255)]
    public string BrazilPortuguese {get;set;}
  }
}
