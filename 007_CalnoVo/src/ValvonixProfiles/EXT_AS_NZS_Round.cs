/*
 * Describes one row of a section-property table for an object-relational mapper. SectionName is
 * the primary key, and every other property is nullable, so an empty cell loads as null instead of
 * failing. The attributes give the exact column names and the string length limits; nothing here
 * computes or checks values. This class has no geometry columns and names its U and G columns in
 * long form, so it cannot share a type with the SHS profile classes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Has no base class or interface, so a column change made here must be repeated by hand in any
/// other class that reads the same layout.
/// </summary>
public class EXT_AS_NZS_Round
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// [Key] makes SectionName the primary key, so two rows with the same name cannot both be
    /// stored or tracked. The null! initializer only silences the nullable warning: a new instance
    /// still holds null here until the property is set or loaded.
    /// </summary>
    [StringLength(255)]
    [Key]
    public string SectionName { get; set; } = null!;

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// The 15-character limit is far below the 255 used for the name columns, so longer text fails
    /// validation.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    public double? Parameter1 { get; set; }

    /// <summary>
    /// The Column string must match the table's column name exactly, spaces and brackets included.
    /// The property name is that string with each character not allowed in an identifier turned
    /// into an underscore. For example, "A(F) Area" gives A, _, F, _, _, Area, which is A_F__Area.
    /// </summary>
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
    /// The sup and inf moduli share the "Wy =" prefix, so only the text after "y" keeps the two
    /// column names, and the two properties, apart.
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
    /// There is one nullable column per language. The limit is 64 characters from here through
    /// Romanian and 255 from SpanishAmericas onward, so text that fits a later language column can
    /// fail validation in an earlier one.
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
