/*
 * Maps one row of the half-IPE section table to an entity through data annotation attributes, with
 * no behaviour of its own. The layout follows the full IPE entity but differs in its geometric
 * columns: it has r3 and a web slope H4, stores two flange hole spacings plus a separate w3, and
 * has an extra "EX (ez)" column next to "EX (ey)". Section properties are nullable doubles, and
 * localized names come last.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// The attribute supplies the hyphenated table name, because the class name cannot contain a
/// hyphen.
/// </summary>
[Table("EXT_IPE_half_DIN18800-1")]
public class EXT_IPE_half_DIN18800_1
{

  [StringLength(255)]
  public string StandardName { get; set; }

  /// <summary>
  /// SectionName is the only key column, so each section name appears at most once in this table.
  /// </summary>
  [Key]
  [StringLength(255)]
  public string SectionName { get; set; }

  /// <summary>
  /// Nullable, so an empty column is read as null and not as zero.
  /// </summary>
  public int? Standards { get; set; }

  public int? Reserved { get; set; }

  /// <summary>
  /// Validation caps OwnerText at 15 characters, far below the 255 of the name columns.
  /// </summary>
  [StringLength(15)]
  public string OwnerText { get; set; }

  /// <summary>
  /// Spaces and parentheses in the column name become underscores in the property name, for example
  /// "h (Profile height)" to h__Profile_height_. The attribute, not the property name, decides
  /// which column is read.
  /// </summary>
  [Column("h (Profile height)")]
  public double? h__Profile_height_ { get; set; }

  [Column("b (Profile width)")]
  public double? b__Profile_width_ { get; set; }

  [Column("ts (s) Web thickness")]
  public double? ts__s__Web_thickness { get; set; }

  [Column("tg (t) Flange thickness")]
  public double? tg__t__Flange_thickness { get; set; }

  /// <summary>
  /// "EX (ey)" and "EX (ez)" further down are two separate columns. Their properties differ only in
  /// the last letter, so take care to pick the intended one.
  /// </summary>
  [Column("EX (ey)")]
  public double? EX__ey_ { get; set; }

  [Column("r1 (r)")]
  public double? r1__r_ { get; set; }

  /// <summary>
  /// r2 and r3 have no Column attribute, so by convention each maps to a column with the same name.
  /// </summary>
  public double? r2 { get; set; }

  public double? r3 { get; set; }

  [Column("H3 (Flange slope)")]
  public double? H3__Flange_slope_ { get; set; }

  /// <summary>
  /// The web slope sits here under the name H4. The full IPE entity has a plain H4 column with no
  /// such label.
  /// </summary>
  [Column("H4 (Web slope)")]
  public double? H4__Web_slope_ { get; set; }

  [Column("w1 (Flange holes)")]
  public double? w1__Flange_holes_ { get; set; }

  [Column("w2 (Flange holes)")]
  public double? w2__Flange_holes_ { get; set; }

  [Column("A(F) Area")]
  public double? A_F__Area { get; set; }

  [Column("EX (ez)")]
  public double? EX__ez_ { get; set; }

  [Column("EY (ex)")]
  public double? EY__ex_ { get; set; }

  [Column("U (Lateral surface)")]
  public double? U__Lateral_surface_ { get; set; }

  [Column("G (weight per meter)")]
  public double? G__weight_per_meter_ { get; set; }

  [Column("Profile type")]
  public double? Profile_type { get; set; }

  public double? H2 { get; set; }

  public double? c { get; set; }

  /// <summary>
  /// w3 lacks the "(Flange holes)" label that w1 and w2 carry, so it maps to a plain column named
  /// w3.
  /// </summary>
  public double? w3 { get; set; }

  /// <summary>
  /// Each space, "=" and "-" in these column names becomes an underscore. For example, "Wy-pl = y -
  /// plastic section modulus" gives Wy_pl___y___plastic_section_modulus.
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
  /// The localized section names up to Romanian are limited to 64 characters.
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
  /// The names from SpanishAmericas on allow 255 characters, so a name that fits here may fail
  /// validation if moved into one of the 64-character columns above.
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
