/*
 * Maps one row of a section-profile table to an object, with the same properties, attributes, key
 * and length limits as EXT_Talvedex_L. The two classes share no base type, so a column added or
 * renamed in one is not carried over to the other. Every member is a plain nullable value, and
 * loading and saving depend on the mapping layer reading these attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Property names are built from column names by turning each space or punctuation mark into an
/// underscore. For example, "b (Profile width)" becomes b__Profile_width_. The Column attribute
/// holds the exact database name, so that text must not change even if the property is renamed.
/// </summary>
public class EXT_Talvedex_Mezz_Cleat
{
    [StringLength (255)]
    public string StandardName { get; set; }
    /// <summary>
    /// SectionName is the key, so each row needs a non-null, distinct value here. StandardName may
    /// repeat across rows.
    /// </summary>
    [Key]
    [StringLength (255)]
    public string SectionName { get; set; }
    /// <summary>
    /// A nullable int keeps "no value" apart from 0.
    /// </summary>
    public Nullable<int> Standards { get; set; }
    public Nullable<int> Reserved { get; set; }
    /// <summary>
    /// Values over 15 characters fail length validation.
    /// </summary>
    [StringLength (15)]
    public string OwnerText { get; set; }
    [Column("h (Profile height)")]
    public Nullable<double> h__Profile_height_ { get; set; }
    [Column("b (Profile width)")]
    public Nullable<double> b__Profile_width_ { get; set; }
    [Column("ts (s) Web thickness")]
    public Nullable<double> ts__s__Web_thickness { get; set; }
    [Column("r1 (r)")]
    public Nullable<double> r1__r_ { get; set; }
    /// <summary>
    /// With no Column attribute, r2, EX, EY, H2 and c map by their own property names under the
    /// usual convention. Renaming one of them moves it to a different column.
    /// </summary>
    public Nullable<double> r2 { get; set; }
    [Column("EX (ey)")]
    public Nullable<double> EX__ey_ { get; set; }
    [Column("EY (ex)")]
    public Nullable<double> EY__ex_ { get; set; }
    [Column("w1 (Flange holes)")]
    public Nullable<double> w1__Flange_holes_ { get; set; }
    [Column("w2 (Flange holes)")]
    public Nullable<double> w2__Flange_holes_ { get; set; }
    [Column("w3 (Flange holes)")]
    public Nullable<double> w3__Flange_holes_ { get; set; }
    [Column("A(F) Area")]
    public Nullable<double> A_F__Area { get; set; }
    public Nullable<double> EX { get; set; }
    public Nullable<double> EY { get; set; }
    [Column("U (Lateral surface)")]
    public Nullable<double> U__Lateral_surface_ { get; set; }
    [Column("G (weight per meter)")]
    public Nullable<double> G__weight_per_meter_ { get; set; }
    /// <summary>
    /// "ts (s)" is a different column from "ts (s) Web thickness" mapped above.
    /// </summary>
    [Column("ts (s)")]
    public Nullable<double> ts__s_ { get; set; }
    /// <summary>
    /// This is stored as a nullable double even though it is named as a type, so callers must
    /// convert it before treating it as a code.
    /// </summary>
    [Column("Profile type")]
    public Nullable<double> Profile_type { get; set; }
    [Column("H1 (r3)")]
    public Nullable<double> H1__r3_ { get; set; }
    public Nullable<double> H2 { get; set; }
    public Nullable<double> c { get; set; }
    [Column("H3 (Flange slope)")]
    public Nullable<double> H3__Flange_slope_ { get; set; }
    [Column("H4 (Web slope)")]
    public Nullable<double> H4__Web_slope_ { get; set; }
    /// <summary>
    /// "A = Sectional Area" yields A___Sectional_Area, where the space, the equals sign and the
    /// next space give three underscores.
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
    /// Each axis has separate sup and inf moduli, and the two property names differ by one word
    /// only.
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
    /// Language labels up to Romanian are capped at 64 characters, and those from SpanishAmericas
    /// on at 255. Longer text fails validation, and a null label is allowed because none is
    /// required.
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
