/*
 * Describes one row of a table of angle profile data: name and key columns, geometric inputs, hole
 * spacings, slopes and section values, then per-language names. All members are plain get/set
 * properties with no logic or checks. A mapper that reads the data annotations binds each property
 * to its Column attribute's text, or to its own name when there is none. It treats SectionName as
 * the key and StringLength as a length limit. Several pairs of columns have nearly the same names
 * but remain separate columns that are read and set independently.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_French_Angle_eq
{
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName alone is the key, so each section name can appear in only one row of this table.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// A string over 15 characters fails validation, while null passes.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// This column is "ts (s) Web thickness", which is separate from the "ts (s)" column bound
    /// further down. Each property holds its own value.
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// r1 binds through the attribute "r1 (r)", while r2 has no attribute and binds to a column
    /// named r2.
    /// </summary>
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    /// <summary>
    /// "EX (ey)" and "EY (ex)" are different columns from the plain EX and EY properties below.
    /// Merging either pair would make two properties compete for one column.
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// Three separate nullable hole columns. Any of them may be null when a row has no value for
    /// it.
    /// </summary>
    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Without Column attributes, EX and EY bind to columns named exactly EX and EY, so renaming
    /// either property changes its column.
    /// </summary>
    public double? EX { get; set; }

    public double? EY { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// This column is named just "ts (s)", distinct from "ts (s) Web thickness" above.
    /// </summary>
    [Column("ts (s)")]
    public double? ts__s_ { get; set; }

    /// <summary>
    /// Profile type is stored as a nullable double rather than an integer, so callers receive a
    /// floating-point value or null.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// H1 binds through "H1 (r3)", while H2 and c bind by their own names.
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("H4 (Web slope)")]
    public double? H4__Web_slope_ { get; set; }

    /// <summary>
    /// Each section value binds through its exact attribute string. The Wy and Wz pairs differ only
    /// by "sup" and "inf", so each string must stay exact for the values to stay apart.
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
    /// Language columns bind by property name and allow 64 characters up to Romanian.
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
    /// From SpanishAmericas on, the language columns allow up to 255 characters.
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
