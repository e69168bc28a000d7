/*
 * Maps one row of a third profile table. The key, owner, section-value and language columns are
 * laid out as in the other two classes, and it has its own set of dimension columns. Unlike them,
 * it names several dimensions in their Column text, such as "h (Profile height)", so more of its
 * properties need a Column attribute. All values are nullable and no code here fills or checks
 * them, so readers must handle null for any column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_Torlara_Pfettenhalter
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// SectionName is the single key column, so each row needs a distinct value for it, while
    /// StandardName may repeat across rows.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public Int32? Standards { get; set; }

    public Int32? Reserved { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// In the column text "h (Profile height)", the space and bracket give two underscores and the
    /// closing bracket a trailing one, giving h__Profile_height_.
    /// </summary>
    [Column("h (Profile height)")]
    public Double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public Double? b__Profile_width_ { get; set; }

    /// <summary>
    /// In "ts (s) Web thickness" the brackets sit mid-name, so both " (" and ") " collapse to
    /// double underscores: ts__s__Web_thickness.
    /// </summary>
    [Column("ts (s) Web thickness")]
    public Double? ts__s__Web_thickness { get; set; }

    public Double? b1 { get; set; }

    public Double? b2 { get; set; }

    public Double? b3 { get; set; }

    public Double? h1 { get; set; }

    /// <summary>
    /// The class has both "EX (ey)" and "EX (ez)", mapped to EX__ey_ and EX__ez_. They are separate
    /// columns, so a value read from one says nothing about the other.
    /// </summary>
    [Column("EX (ey)")]
    public Double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public Double? EY__ex_ { get; set; }

    [Column("A (F)")]
    public Double? A__F_ { get; set; }

    [Column("EX (ez)")]
    public Double? EX__ez_ { get; set; }

    /// <summary>
    /// "EY1(ex)" has no space, so a single underscore separates EY1 and ex in EY1_ex_.
    /// </summary>
    [Column("EY1(ex)")]
    public Double? EY1_ex_ { get; set; }

    public Double? U { get; set; }

    public Double? G { get; set; }

    /// <summary>
    /// The same rule turns "tg (t)" into tg__t_ and "H1 (r3)" below into H1__r3_.
    /// </summary>
    [Column("tg (t)")]
    public Double? tg__t_ { get; set; }

    [Column("H1 (r3)")]
    public Double? H1__r3_ { get; set; }

    public Double? H2 { get; set; }

    public Double? c { get; set; }

    public Double? w1 { get; set; }

    public Double? w2 { get; set; }

    public Double? w3 { get; set; }

    public Double? H3 { get; set; }

    public Double? H4 { get; set; }

    /// <summary>
    /// From here to Iw the columns read "symbol = description". The space, equals sign and space
    /// become three underscores, as in A___Sectional_Area.
    /// </summary>
    [Column("A = Sectional Area")]
    public Double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")]
    public Double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public Double? Zg___z___Gravity_center { get; set; }

    [Column("Ix = x - Moment of inertia (at torsion)")]
    public Double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")]
    public Double? Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")]
    public Double? Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")]
    public Double? Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    public Double? Alpha___angle_of_main_inertia_axis { get; set; }

    [Column("Avy = Shear area")]
    public Double? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")]
    public Double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public Double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    [Column("Wy = y sup - elastic section modulus")]
    public Double? Wy___y_sup___elastic_section_modulus { get; set; }

    [Column("Wy = y inf - elastic section modulus")]
    public Double? Wy___y_inf___elastic_section_modulus { get; set; }

    [Column("Wz = z sup - elastic section modulus")]
    public Double? Wz___z_sup___elastic_section_modulus { get; set; }

    [Column("Wz = z inf - elastic section modulus")]
    public Double? Wz___z_inf___elastic_section_modulus { get; set; }

    [Column("Wy-pl = y - plastic section modulus")]
    public Double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public Double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")]
    public Double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Language names follow. For these nineteen, a value longer than 64 characters fails
    /// StringLength validation and null passes.
    /// </summary>
    [StringLength(64)]
    public string? Deutsch { get; set; }

    [StringLength(64)]
    public string? English { get; set; }

    [StringLength(64)]
    public string? Nederlands { get; set; }

    [StringLength(64)]
    public string? Francais { get; set; }

    [StringLength(64)]
    public string? Cesky { get; set; }

    [StringLength(64)]
    public string? Russian { get; set; }

    [StringLength(64)]
    public string? Polish { get; set; }

    [StringLength(64)]
    public string? USFrench { get; set; }

    [StringLength(64)]
    public string? USEnglish { get; set; }

    [StringLength(64)]
    public string? EnglishInternational { get; set; }

    [StringLength(64)]
    public string? Spanish { get; set; }

    [StringLength(64)]
    public string? Italian { get; set; }

    [StringLength(64)]
    public string? Chinese { get; set; }

    [StringLength(64)]
    public string? Japanese { get; set; }

    [StringLength(64)]
    public string? Greek { get; set; }

    [StringLength(64)]
    public string? SouthAfrica { get; set; }

    [StringLength(64)]
    public string? Portuguese { get; set; }

    [StringLength(64)]
    public string? Indian { get; set; }

    [StringLength(64)]
    public string? Romanian { get; set; }

    /// <summary>
    /// The last six language columns allow up to 255 characters instead of 64.
    /// </summary>
    [StringLength(255)]
    public string? SpanishAmericas { get; set; }

    [StringLength(255)]
    public string? Hungarian { get; set; }

    [StringLength(255)]
    public string? TraditionalChinese { get; set; }

    [StringLength(255)]
    public string? Bulgarian { get; set; }

    [StringLength(255)]
    public string? Turkish { get; set; }

    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}
