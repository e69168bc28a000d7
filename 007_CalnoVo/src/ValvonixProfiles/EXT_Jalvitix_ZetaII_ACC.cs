/*
 * Each instance holds one row of a section-profile table: identifying text, geometry inputs,
 * stored section properties and display names in many languages. The class has no behavior, so its
 * data annotations carry every rule. [Key] names the primary key, [Column] gives the stored column
 * name wherever it differs from the property, and [StringLength] caps text length for validation
 * and for schema mapping. Every numeric property is nullable, so an empty cell loads as null
 * rather than zero. EXT_Jalvitix_Zeta_ACC declares the same property set with the same attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_Jalvitix_ZetaII_ACC
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// SectionName is the primary key, so every row needs a distinct value. Two profiles that share
    /// a section name under different StandardName values cannot both be stored. The 255-character
    /// cap applies to the key as well.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// Validation rejects an OwnerText longer than 15 characters, and a null value passes the
    /// StringLength check.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// Each property name is its column name with every space and punctuation mark turned into an
    /// underscore. For example, "h (Profile height)" gives h, then "_" for the space, "_" for "(",
    /// then Profile_height, then "_" for ")", which makes h__Profile_height_. Because the stored
    /// name lives in the attribute, renaming the property leaves the column unchanged, while
    /// editing the string does change it.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("s (Web thickness)")]
    public double? s__Web_thickness_ { get; set; }

    [Column("t (Flange thickness)")]
    public double? t__Flange_thickness_ { get; set; }

    public double? ex { get; set; }

    public double? ey { get; set; }

    public double? b1 { get; set; }

    [Column("bup (Profile width)")]
    public double? bup__Profile_width_ { get; set; }

    public double? h1up { get; set; }

    public double? h2up { get; set; }

    public double? h3up { get; set; }

    public double? b2up { get; set; }

    [Column("bdown (Profile width)")]
    public double? bdown__Profile_width_ { get; set; }

    public double? h1down { get; set; }

    public double? h2down { get; set; }

    public double? h3down { get; set; }

    public double? b2down { get; set; }

    [Column("A(F)")]
    public double? A_F_ { get; set; }

    /// <summary>
    /// The column "EX (ez)" is read into EX__ez_, which is separate from the ex property above, so
    /// the two hold different stored values.
    /// </summary>
    [Column("EX (ez)")]
    public double? EX__ez_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    public double? U { get; set; }

    public double? G { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    public double? w3 { get; set; }

    public double? r1 { get; set; }

    public double? r2 { get; set; }

    public double? r3 { get; set; }

    /// <summary>
    /// From here through Iw, the section properties are stored numbers. Nothing in the class
    /// derives them from, or checks them against, the geometry columns above, so their consistency
    /// rests on whatever fills the table. "A = Sectional Area" has a space, "=" and a space after
    /// the A, which gives three underscores in A___Sectional_Area.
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

    /// <summary>
    /// This column and the one above both begin "Wy = y" and differ only by "inf" versus "sup", a
    /// difference the property names keep, so they are easy to swap by mistake.
    /// </summary>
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
    /// Localized display names are limited to 64 characters up to Romanian and to 255 from
    /// SpanishAmericas onward. Each value is checked against the limit of its own property.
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
