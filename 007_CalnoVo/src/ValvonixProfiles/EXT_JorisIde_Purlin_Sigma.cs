/*
 * Describes one row of a section-profile table as a plain entity with no logic. Every value is
 * nullable, and SectionName is the only key. String columns carry length limits. Properties whose
 * stored names contain spaces, parentheses or equals signs are bound through Column attributes.
 * All other properties bind by their own names, so a data layer that reads these attributes
 * decides how rows are loaded, saved and validated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_JorisIde_Purlin_Sigma
{
    /// <summary>
    /// StringLength(255) caps the text at 255 characters when the model is validated, and any
    /// schema built from these attributes is sized to the same limit.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Rows are identified by SectionName alone, so each section name must be unique within the
    /// table. The property is nullable, but a row needs a value here to be identified.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    /// <summary>
    /// Standards and Reserved are double in this class but int in the other two profile classes, so
    /// code shared across them cannot assume one numeric type.
    /// </summary>
    public double? Standards { get; set; }

    public double? Reserved { get; set; }

    [StringLength(255)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// The Column string is the exact stored name, including spaces and parentheses. Renaming the
    /// property only changes the C# side, but editing this string changes which column is read.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("s (Web thickness)")]
    public double? s__Web_thickness_ { get; set; }

    [Column("t (Flange thickness)")]
    public double? t__Flange_thickness_ { get; set; }

    /// <summary>
    /// ex and ey have no Column attribute, so they bind to columns named exactly "ex" and "ey".
    /// Renaming either property would change the mapping.
    /// </summary>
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
    /// This maps to the column "EX (ez)", which is separate from the lowercase ex property above.
    /// Nothing in this class keeps the two values in step.
    /// </summary>
    [Column("EX (ez)")]
    public double? EX__ez_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// U is text here, while the other two profile classes store a numeric U under "U (Lateral
    /// surface)".
    /// </summary>
    [StringLength(255)]
    public string? U { get; set; }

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
    /// From here to Iw, each column name repeats its label after "=". The attribute strings are
    /// long and must match the stored names character for character, including the double
    /// underscores' source text such as "y sup" and "Wy-pl".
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
    /// From here on, each property holds one display text per language. Every language field in
    /// this class allows up to 255 characters, and null means no text is stored for that language.
    /// </summary>
    [StringLength(255)]
    public string? Deutsch { get; set; }

    [StringLength(255)]
    public string? English { get; set; }

    [StringLength(255)]
    public string? Nederlands { get; set; }

    [StringLength(255)]
    public string? Francais { get; set; }

    [StringLength(255)]
    public string? Cesky { get; set; }

    [StringLength(255)]
    public string? Russian { get; set; }

    [StringLength(255)]
    public string? Polish { get; set; }

    [StringLength(255)]
    public string? USFrench { get; set; }

    [StringLength(255)]
    public string? USEnglish { get; set; }

    [StringLength(255)]
    public string? EnglishInternational { get; set; }

    [StringLength(255)]
    public string? Spanish { get; set; }

    [StringLength(255)]
    public string? Italian { get; set; }

    [StringLength(255)]
    public string? Chinese { get; set; }

    [StringLength(255)]
    public string? Japanese { get; set; }

    [StringLength(255)]
    public string? Greek { get; set; }

    [StringLength(255)]
    public string? SouthAfrica { get; set; }

    [StringLength(255)]
    public string? Portuguese { get; set; }

    [StringLength(255)]
    public string? Indian { get; set; }

    [StringLength(255)]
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
