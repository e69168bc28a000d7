/*
 * Binds a table of cross-section records to a class of settable properties with nothing else in
 * it. The string SectionName is the only key. Sizes, section properties and weight are stored as
 * nullable doubles, so an absent value stays null instead of becoming 0. Column attributes link
 * identifiers built with underscores to column names that contain spaces, parentheses, "=" and
 * hyphens. Localized names close the class, each one a length-limited string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// No constructor or checks exist, so every property starts as null and nothing ensures the
    /// numeric values agree with one another.
    /// </summary>
    public class EXT_Mivira_Zeta
    {
      /// <summary>
      /// Not part of the key, so duplicate StandardName values across rows are allowed.
      /// </summary>
      [StringLength(255)]
      public string StandardName { get; set; }
      /// <summary>
      /// The key is this one string; an object with a null SectionName has no identity, and equal
      /// names mean the same row.
      /// </summary>
      [Key]
      [StringLength(255)]
      public string SectionName { get; set; }
      /// <summary>
      /// Nullable ints keep an absent value separate from 0.
      /// </summary>
      public int? Standards { get; set; }
      public int? Reserved { get; set; }
      [StringLength(15)]
      public string OwnerText { get; set; }
      /// <summary>
      /// The exact text inside Column is what selects the database column; renaming the property
      /// keeps the binding, while editing the string does not.
      /// </summary>
      [Column("h (Profile height)")]
      public double? h__Profile_height_ { get; set; }
      [Column("b1 (upper width)")]
      public double? b1__upper_width_ { get; set; }
      [Column("b2 (lower width)")]
      public double? b2__lower_width_ { get; set; }
      /// <summary>
      /// Two spaces follow the s in the column name, giving three underscores in the property; the
      /// spacing must stay as written.
      /// </summary>
      [Column("s  (overall thickness)")]
      public double? s___overall_thickness_ { get; set; }
      /// <summary>
      /// Bound by convention to the plain EX and EY columns, which are separate from the "EX (ey)"
      /// and "EY (ex)" columns declared later.
      /// </summary>
      public double? EX { get; set; }
      public double? EY { get; set; }
      [Column("h1 (vertical height, upper flange)")]
      public double? h1__vertical_height__upper_flange_ { get; set; }
      [Column("hl1 (horicontal slope)")]
      public double? hl1__horicontal_slope_ { get; set; }
      [Column("h2 (vertical height, lower flange)")]
      public double? h2__vertical_height__lower_flange_ { get; set; }
      [Column("hl2 (horicontal slope)")]
      public double? hl2__horicontal_slope_ { get; set; }
      /// <summary>
      /// hNo1 through w2 have no Column attribute, so their property names are the column names.
      /// </summary>
      public double? hNo1 { get; set; }
      public double? rNo1 { get; set; }
      public double? vNo1 { get; set; }
      public double? hNo2 { get; set; }
      public double? rNo2 { get; set; }
      public double? vNo2 { get; set; }
      public double? wv1 { get; set; }
      public double? wsv1 { get; set; }
      public double? wsh1 { get; set; }
      public double? wv2 { get; set; }
      public double? wsv2 { get; set; }
      public double? wsh2 { get; set; }
      public double? w1 { get; set; }
      public double? w2 { get; set; }
      [Column("A(F) Area")]
      public double? A_F__Area { get; set; }
      /// <summary>
      /// The property name follows the column text, so EX__ey_ reads the "EX (ey)" column and not
      /// the EX property above.
      /// </summary>
      [Column("EX (ey)")]
      public double? EX__ey_ { get; set; }
      [Column("EY (ex)")]
      public double? EY__ex_ { get; set; }
      [Column("U (Lateral surface)")]
      public double? U__Lateral_surface_ { get; set; }
      [Column("G (weight per meter)")]
      public double? G__weight_per_meter_ { get; set; }
      public double? t { get; set; }
      public double? r2 { get; set; }
      [Column("Profile type")]
      public double? Profile_type { get; set; }
      public double? c { get; set; }
      public double? w3 { get; set; }
      public double? H3 { get; set; }
      public double? wvMid { get; set; }
      public double? wb { get; set; }
      [Column("r1 (r)")]
      public double? r1__r_ { get; set; }
      public double? H4 { get; set; }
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
      /// <summary>
      /// The sup and inf pairs for Wy and Wz are four different columns; only the Column strings
      /// keep them apart, so these must not be swapped.
      /// </summary>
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
      /// Deutsch through Romanian allow at most 64 characters each; null stands for a missing
      /// translation.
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
      /// From SpanishAmericas onward, the limit is 255, so these columns accept longer names than
      /// the language columns above.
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
}
