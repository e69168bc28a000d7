/*
 * Describes one row of a profile table as a plain class with no behaviour. Data annotation
 * attributes carry the table layout: SectionName is the key, StringLength caps text lengths, and
 * Column gives the exact column name wherever that name holds spaces, brackets, equals signs or
 * hyphens, which a C# identifier cannot. Every value is nullable and nothing here computes one
 * from another, so the section values are stored as read and not derived from the dimensions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_Torlara_Kastenrinne
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// The key is this single column and StandardName is not part of it, so two rows may not share
    /// a SectionName even under different standards.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public Int32? Standards { get; set; }

    public Int32? Reserved { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    // Dimensions (all properties are nullable)
    public Double? dy { get; set; }
    public Double? h8 { get; set; }
    public Double? b { get; set; }

    /// <summary>
    /// The property name is the column text with each space and bracket turned into an underscore.
    /// Column keeps the real name for the mapping, so renaming the property leaves the mapping
    /// intact, while editing the Column text points it at another column.
    /// </summary>
    [Column("s1 (diameter of the beam at the vertical axes)")]
    public Double? s1__diameter_of_the_beam_at_the_vertical_axes_ { get; set; }
    public Double? l { get; set; }
    public Double? h0 { get; set; }
    public Double? e { get; set; }
    public Double? h2 { get; set; }
    public Double? h3 { get; set; }
    public Double? h4 { get; set; }
    public Double? h5 { get; set; }
    public Double? h6 { get; set; }
    public Double? h7 { get; set; }
    public Double? b2 { get; set; }
    public Double? b3 { get; set; }
    public Double? b4 { get; set; }
    public Double? b5 { get; set; }
    public Double? b6 { get; set; }
    public Double? b7 { get; set; }
    public Double? b8 { get; set; }

    /// <summary>
    /// The text "A(F)" has no space, giving A_F_. EXT_Torlara_Kupplungsstueck spells its column "A
    /// (F)" and gets A__F_, so code shared across these classes cannot rely on one property name.
    /// </summary>
    [Column("A(F)")]
    public Double? A_F_ { get; set; }

    [Column("EX (ez)")]
    public Double? EX__ez_ { get; set; }

    /// <summary>
    /// "EY(ex)" has no space before the bracket, so it maps to EY_ex_ with one underscore, while
    /// "EX (ez)" above gets two in EX__ez_.
    /// </summary>
    [Column("EY(ex)")]
    public Double? EY_ex_ { get; set; }
    public Double? U { get; set; }
    public Double? G { get; set; }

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
    /// Each language has its own column named after the property, so adding a language takes a new
    /// property and a matching column. The first nineteen are capped at 64 characters.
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
    /// From SpanishAmericas to BrazilPortuguese the cap rises to 255 characters, so these six
    /// accept longer names than the nineteen above.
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
