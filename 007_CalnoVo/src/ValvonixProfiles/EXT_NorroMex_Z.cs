/*
 * Describes one row of a profile table as a plain property bag with no logic: a string key, a few
 * identifying and integer fields, many nullable double measurements, and a block of string columns
 * named after languages. Attributes alone carry the rules. Key makes SectionName the row identity.
 * Column binds a property to a stored name holding spaces and punctuation that a C# identifier
 * cannot. StringLength sets the longest string validation accepts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_NorroMex_Z
{
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName alone identifies a row, so every row needs a distinct non-null value; editing it
    /// changes which row an entity refers to rather than updating a field.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    /// <summary>
    /// Standards and Reserved are nullable ints, so a missing value reads back as null rather than
    /// 0; summing or comparing them needs a null check first.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// OwnerText has the tightest cap in the class: a 16-character value fails StringLength
    /// validation, while 15 passes.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// The quoted Column string is what gets matched against the stored column, character for
    /// character; the property name is only a C#-legal rendering with spaces and brackets turned
    /// into underscores, so the property may be renamed but the string must stay as written.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b1 (upper width)")]
    public double? b1__upper_width_ { get; set; }

    [Column("b2 (lower width)")]
    public double? b2__lower_width_ { get; set; }

    /// <summary>
    /// The quoted name holds two spaces after s; collapsing them to one would point the mapping at
    /// a column of a different name.
    /// </summary>
    [Column("s  (overall thickness)")]
    public double? s___overall_thickness_ { get; set; }

    /// <summary>
    /// EX and EY carry no Column attribute, so their property names serve as column names; they are
    /// separate from the EX (ey) and EY (ex) columns further down.
    /// </summary>
    public double? EX { get; set; }

    public double? EY { get; set; }

    [Column("h1 (vertical height, upper flange)")]
    public double? h1__vertical_height__upper_flange_ { get; set; }

    /// <summary>
    /// The spelling inside the quoted name must match the stored column exactly; changing it here
    /// alone breaks the match.
    /// </summary>
    [Column("hl1 (horicontal slope)")]
    public double? hl1__horicontal_slope_ { get; set; }

    [Column("h2 (vertical height, lower flange)")]
    public double? h2__vertical_height__lower_flange_ { get; set; }

    [Column("hl2 (horicontal slope)")]
    public double? hl2__horicontal_slope_ { get; set; }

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

    /// <summary>
    /// Profile type is held as a nullable double, so code treating it as a category compares
    /// numbers and must handle null.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    public double? c { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

    public double? H4 { get; set; }

    public double? wvMid { get; set; }

    public double? wb { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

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
    /// The y sup and y inf columns differ only in that one word, in both the quoted name and the
    /// property name; swapping the two strings would silently exchange the values on read.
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
    /// The first nineteen language-named columns, Deutsch through Romanian, cap at 64 characters,
    /// and the last six, from SpanishAmericas on, allow 255; a 100-character value passes in the
    /// second group but fails in the first.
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
