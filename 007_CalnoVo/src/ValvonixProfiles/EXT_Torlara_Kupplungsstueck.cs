/*
 * Holds one row of another profile table in the same layout as EXT_Torlara_Kastenrinne:
 * identifying text, nullable numeric values and one name column per language, all described by
 * attributes rather than code. There are no methods, so a property that is never set stays null.
 * SectionName is again the only key. Column attributes tie each identifier back to column text
 * that C# cannot use as a name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_Torlara_Kupplungsstueck
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public Int32? Standards { get; set; }

    public Int32? Reserved { get; set; }

    /// <summary>
    /// Null passes the StringLength check, so a row without an owner text validates, whereas a
    /// sixteen-character value fails.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    // Dimensions
    public Double? h { get; set; }

    public Double? b { get; set; }

    public Double? s { get; set; }

    public Double? B1 { get; set; }

    /// <summary>
    /// A, "A (F)" and "A = Sectional Area" are three separate columns, mapped to A, A__F_ and
    /// A___Sectional_Area. Nothing in the class links their values.
    /// </summary>
    public Double? A { get; set; }

    /// <summary>
    /// In the column text "EX (ey)", the space and the opening bracket become two underscores and
    /// the closing bracket a trailing one, giving EX__ey_.
    /// </summary>
    [Column("EX (ey)")]
    public Double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public Double? EY__ex_ { get; set; }

    public Double? U { get; set; }

    public Double? G { get; set; }

    [Column("A (F)")]
    public Double? A__F_ { get; set; }

    public Double? r1 { get; set; }

    public Double? r2 { get; set; }

    /// <summary>
    /// The value is stored as Double? like the dimensions. The space in "Profile type" is why
    /// Column maps it and why the property carries an underscore.
    /// </summary>
    [Column("Profile type")]
    public Double? Profile_type { get; set; }

    public Double? H1 { get; set; }

    public Double? H2 { get; set; }

    public Double? c { get; set; }

    public Double? w1 { get; set; }

    public Double? w2 { get; set; }

    public Double? w3 { get; set; }

    public Double? H3 { get; set; }

    public Double? H4 { get; set; }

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

    /// <summary>
    /// Wy sup and Wy inf share the text "Wy = y" and differ only by sup and inf, so their Column
    /// strings must stay distinct or both would map to one column.
    /// </summary>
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

    /// <summary>
    /// Iw is the last section value; the properties after it hold names per language rather than
    /// numbers.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public Double? Iw___Sectorial_moment_of_inertia { get; set; }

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
    /// The last six language columns are capped at 255 characters rather than 64, so only there do
    /// longer names pass validation.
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
