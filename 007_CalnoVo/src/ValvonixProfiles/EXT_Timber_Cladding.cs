/*
 * Maps one row of timber cladding section data to an object through data-annotation attributes,
 * with SectionName as the key. Standards and Reserved are nullable doubles. Every section value
 * from the area onward is held as a string of at most 255 characters, so numeric use needs a parse
 * step, and a stored value may be null or text that does not parse. The class only carries values
 * and has no behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// No Table attribute is given, so the table name is left to the mapping convention in use.
/// </summary>
public class EXT_Timber_Cladding {
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName alone is the primary key, so two rows cannot share a section name even if their
    /// StandardName differs.
    /// </summary>
    [StringLength(255)]
    [Key]
    public string SectionName { get; set; }

    /// <summary>
    /// Standards and Reserved are nullable doubles here rather than integers, so a stored whole
    /// number reads back as a double, for example 1 as 1.0.
    /// </summary>
    public double? Standards { get; set; }

    public double? Reserved { get; set; }

    [StringLength(255)]
    public string OwnerText { get; set; }

    /// <summary>
    /// Parameter1 and Parameter2 are the only section-specific values stored as numbers; a missing
    /// one reads as null.
    /// </summary>
    public double? Parameter1 { get; set; }

    public double? Parameter2 { get; set; }

    /// <summary>
    /// From here on each section value is text. A caller doing arithmetic must parse it and deal
    /// with null, empty or non-numeric content at that point. The property name is the column name
    /// with punctuation and spaces turned into underscores, for example "A(F) Area" becomes
    /// A_F__Area.
    /// </summary>
    [Column("A(F) Area")]
    [StringLength(255)]
    public string A_F__Area { get; set; }

    [Column("EX (ey)")]
    [StringLength(255)]
    public string EX__ey_ { get; set; }

    [Column("EY (ex)")]
    [StringLength(255)]
    public string EY__ex_ { get; set; }

    [Column("U (Lateral surface)")]
    [StringLength(255)]
    public string U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    [StringLength(255)]
    public string G__weight_per_meter_ { get; set; }

    [Column("A = Sectional Area")]
    [StringLength(255)]
    public string A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")]
    [StringLength(255)]
    public string Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    [StringLength(255)]
    public string Zg___z___Gravity_center { get; set; }

    [Column("Ix = x - Moment of inertia (at torsion)")]
    [StringLength(255)]
    public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")]
    [StringLength(255)]
    public string Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")]
    [StringLength(255)]
    public string Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")]
    [StringLength(255)]
    public string Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    [StringLength(255)]
    public string Alpha___angle_of_main_inertia_axis { get; set; }

    [Column("Avy = Shear area")]
    [StringLength(255)]
    public string Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")]
    [StringLength(255)]
    public string Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    [StringLength(255)]
    public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// The sup and inf variants of Wy and Wz are separate columns that share the "Wy =" or "Wz ="
    /// prefix and differ only in the middle word.
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    [StringLength(255)]
    public string Wy___y_sup___elastic_section_modulus { get; set; }

    [Column("Wy = y inf - elastic section modulus")]
    [StringLength(255)]
    public string Wy___y_inf___elastic_section_modulus { get; set; }

    [Column("Wz = z sup - elastic section modulus")]
    [StringLength(255)]
    public string Wz___z_sup___elastic_section_modulus { get; set; }

    [Column("Wz = z inf - elastic section modulus")]
    [StringLength(255)]
    public string Wz___z_inf___elastic_section_modulus { get; set; }

    [Column("Wy-pl = y - plastic section modulus")]
    [StringLength(255)]
    public string Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    [StringLength(255)]
    public string Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")]
    [StringLength(255)]
    public string Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// All language name columns here allow 255 characters. A longer value fails length validation.
    /// </summary>
    [StringLength(255)]
    public string Deutsch { get; set; }

    [StringLength(255)]
    public string English { get; set; }

    [StringLength(255)]
    public string Nederlands { get; set; }

    [StringLength(255)]
    public string Francais { get; set; }

    [StringLength(255)]
    public string Cesky { get; set; }

    [StringLength(255)]
    public string Russian { get; set; }

    [StringLength(255)]
    public string Polish { get; set; }

    [StringLength(255)]
    public string USFrench { get; set; }

    [StringLength(255)]
    public string USEnglish { get; set; }

    [StringLength(255)]
    public string EnglishInternational { get; set; }

    [StringLength(255)]
    public string Spanish { get; set; }

    [StringLength(255)]
    public string Italian { get; set; }

    [StringLength(255)]
    public string Chinese { get; set; }

    [StringLength(255)]
    public string Japanese { get; set; }

    [StringLength(255)]
    public string Greek { get; set; }

    [StringLength(255)]
    public string SouthAfrica { get; set; }

    [StringLength(255)]
    public string Portuguese { get; set; }

    [StringLength(255)]
    public string Indian { get; set; }

    [StringLength(255)]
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
