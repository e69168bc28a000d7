/*
 * Maps one row of a profile table onto a class with one auto-property per column and no behavior
 * of its own. SectionName identifies the row. Dimensions such as h, b, ts, b1 to b3 and h1 are
 * nullable doubles. They are followed by section values such as area, inertia and moduli, and then
 * by capped text columns. Where a column name contains spaces, brackets or symbols, [Column] holds
 * the exact name and the property uses an underscore form of it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixProfiles;
public class zzzObsolete_EXT_Staba_Pfettenhalter
{
    
    /// <summary>
    /// StandardName is optional text of up to 255 characters. Only SectionName below is the key, so
    /// the shown code does not stop two rows from sharing a StandardName.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    // Primary Key
    [StringLength(255)]
    [Key]
    public string SectionName { get; set; }

    /// <summary>
    /// Standards and Reserved are nullable ints, so a row with no value reads as null, not 0.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// OwnerText is capped at 15 characters, far shorter than the 255 allowed for the name columns.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// The column name keeps its inner "(s)", so it gives ts__s__Web_thickness. There is no
    /// trailing underscore because the name does not end in a bracket.
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// b1 to b3 and h1 have no [Column], so each binds to a column spelled exactly like the
    /// property.
    /// </summary>
    public double? b1 { get; set; }

    public double? b2 { get; set; }

    public double? b3 { get; set; }

    public double? h1 { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// "A (F)" has a space before the bracket and so maps to A__F_. "EY1(ex)" below has no space
    /// and maps to EY1_ex_.
    /// </summary>
    [Column("A (F)")]
    public double? A__F_ { get; set; }

    /// <summary>
    /// Two columns start with EX, one tagged (ey) and one tagged (ez), and their property names
    /// differ only in that last letter.
    /// </summary>
    [Column("EX (ez)")]
    public double? EX__ez_ { get; set; }

    [Column("EY1(ex)")]
    public double? EY1_ex_ { get; set; }

    public double? U { get; set; }

    public double? G { get; set; }

    /// <summary>
    /// "tg (t)" binds through the attribute, while H2, c and w1 to w3 below bind by their own
    /// names.
    /// </summary>
    [Column("tg (t)")]
    public double? tg__t_ { get; set; }

    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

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

    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// In Wy_pl the hyphen is replaced by an underscore as well, just like the equals sign and the
    /// spaces.
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    /// <summary>
    /// Iw is the last numeric column, and everything after it is nullable text.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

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
    /// From SpanishAmericas on, the text cap rises from 64 to 255 characters.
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
