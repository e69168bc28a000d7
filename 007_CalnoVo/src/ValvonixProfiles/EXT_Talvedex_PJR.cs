/*
 * Maps one row of a section-profile table whose column set differs from the other profile classes.
 * It holds one web thickness and one flange thickness, a separate group of width and height values
 * for the upper part and for the lower part, and the shared section-property and language columns.
 * SectionName is the primary key, and every member is a plain nullable value with no behaviour, so
 * persistence relies on the mapping layer reading these attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Properties for columns with punctuation take the column name with each space or bracket replaced
/// by an underscore. For example, "A(F)" becomes A_F_: the opening and closing parentheses each
/// become one underscore. The Column attribute keeps the real name, and it must stay exactly as
/// stored.
/// </summary>
public class EXT_Talvedex_PJR
{
    [StringLength (255)]
    public string StandardName { get; set; }
    /// <summary>
    /// As the key, SectionName must be non-null and unique across rows, while StandardName may
    /// repeat.
    /// </summary>
    [Key]
    [StringLength (255)]
    public string SectionName { get; set; }
    /// <summary>
    /// Nullable, so an absent value reads as null rather than 0.
    /// </summary>
    public Nullable<int> Standards { get; set; }
    public Nullable<int> Reserved { get; set; }
    /// <summary>
    /// Text over 15 characters fails validation.
    /// </summary>
    [StringLength (15)]
    public string OwnerText { get; set; }
    [Column("h (Profile height)")]
    public Nullable<double> h__Profile_height_ { get; set; }
    [Column("s (Web thickness)")]
    public Nullable<double> s__Web_thickness_ { get; set; }
    [Column("t (Flange thickness)")]
    public Nullable<double> t__Flange_thickness_ { get; set; }
    /// <summary>
    /// ex, ey, b1 and the up and down values without a Column attribute map by property name under
    /// the usual convention. Changing their spelling, or even only their case, may stop them
    /// matching their columns.
    /// </summary>
    public Nullable<double> ex { get; set; }
    public Nullable<double> ey { get; set; }
    public Nullable<double> b1 { get; set; }
    /// <summary>
    /// bup and bdown are separate columns for the upper and lower parts. Each has its own h1, h2,
    /// h3 and b2 values, and the suffix alone tells the two groups apart.
    /// </summary>
    [Column("bup (Profile width)")]
    public Nullable<double> bup__Profile_width_ { get; set; }
    public Nullable<double> h1up { get; set; }
    public Nullable<double> h2up { get; set; }
    public Nullable<double> h3up { get; set; }
    public Nullable<double> b2up { get; set; }
    [Column("bdown (Profile width)")]
    public Nullable<double> bdown__Profile_width_ { get; set; }
    public Nullable<double> h1down { get; set; }
    public Nullable<double> h2down { get; set; }
    public Nullable<double> h3down { get; set; }
    public Nullable<double> b2down { get; set; }
    [Column("A(F)")]
    public Nullable<double> A_F_ { get; set; }
    /// <summary>
    /// "EX (ez)" and "EY (ex)" are separate columns from the lowercase ex and ey above, so they
    /// must not be treated as the same values.
    /// </summary>
    [Column("EX (ez)")]
    public Nullable<double> EX__ez_ { get; set; }
    [Column("EY (ex)")]
    public Nullable<double> EY__ex_ { get; set; }
    /// <summary>
    /// U, G, w1 to w3 and r1 to r3 are plain columns named like their properties. Unlike the other
    /// profile classes, no long descriptive column name is attached to them here.
    /// </summary>
    public Nullable<double> U { get; set; }
    public Nullable<double> G { get; set; }
    /// <summary>
    /// Held as a nullable double, so callers need a conversion before using it as a whole-number
    /// code.
    /// </summary>
    [Column("Profile type")]
    public Nullable<double> Profile_type { get; set; }
    public Nullable<double> w1 { get; set; }
    public Nullable<double> w2 { get; set; }
    public Nullable<double> w3 { get; set; }
    public Nullable<double> r1 { get; set; }
    public Nullable<double> r2 { get; set; }
    public Nullable<double> r3 { get; set; }
    /// <summary>
    /// "A = Sectional Area" gives A___Sectional_Area, where the space, the equals sign and the
    /// second space make three underscores. A(F) above is a different column.
    /// </summary>
    [Column("A = Sectional Area")]
    public Nullable<double> A___Sectional_Area { get; set; }
    [Column("Yg = y - Gravity center")]
    public Nullable<double> Yg___y___Gravity_center { get; set; }
    [Column("Zg = z - Gravity center")]
    public Nullable<double> Zg___z___Gravity_center { get; set; }
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
    [Column("Iy = y - Moment of inertia")]
    public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
    [Column("Iz = z - Moment of inertia")]
    public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
    [Column("Iyz = Centrifugal Moment")]
    public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
    [Column("Alpha = angle of main inertia axis")]
    public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
    [Column("Avy = Shear area")]
    public Nullable<double> Avy___Shear_area { get; set; }
    [Column("Avz = Shear area")]
    public Nullable<double> Avz___Shear_area { get; set; }
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
    /// <summary>
    /// The sup and inf values for each axis are separate columns, and the property names differ
    /// only in that word.
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
    [Column("Wy = y inf - elastic section modulus")]
    public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
    [Column("Wz = z sup - elastic section modulus")]
    public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
    [Column("Wz = z inf - elastic section modulus")]
    public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
    [Column("Wy-pl = y - plastic section modulus")]
    public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
    [Column("Wz-pl = z - plastic section modulus")]
    public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
    [Column("Iw = Sectorial moment of inertia")]
    public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }
    /// <summary>
    /// Language labels are capped at 64 characters up to Romanian and at 255 from SpanishAmericas
    /// on. None is required, so any of them may be null.
    /// </summary>
    [StringLength (64)]
    public string Deutsch { get; set; }
    [StringLength (64)]
    public string English { get; set; }
    [StringLength (64)]
    public string Nederlands { get; set; }
    [StringLength (64)]
    public string Francais { get; set; }
    [StringLength (64)]
    public string Cesky { get; set; }
    [StringLength (64)]
    public string Russian { get; set; }
    [StringLength (64)]
    public string Polish { get; set; }
    [StringLength (64)]
    public string USFrench { get; set; }
    [StringLength (64)]
    public string USEnglish { get; set; }
    [StringLength (64)]
    public string EnglishInternational { get; set; }
    [StringLength (64)]
    public string Spanish { get; set; }
    [StringLength (64)]
    public string Italian { get; set; }
    [StringLength (64)]
    public string Chinese { get; set; }
    [StringLength (64)]
    public string Japanese { get; set; }
    [StringLength (64)]
    public string Greek { get; set; }
    [StringLength (64)]
    public string SouthAfrica { get; set; }
    [StringLength (64)]
    public string Portuguese { get; set; }
    [StringLength (64)]
    public string Indian { get; set; }
    [StringLength (64)]
    public string Romanian { get; set; }
    [StringLength (255)]
    public string SpanishAmericas { get; set; }
    [StringLength (255)]
    public string Hungarian { get; set; }
    [StringLength (255)]
    public string TraditionalChinese { get; set; }
    [StringLength (255)]
    public string Bulgarian { get; set; }
    [StringLength (255)]
    public string Turkish { get; set; }
    [StringLength (255)]
    public string BrazilPortuguese { get; set; }
}
