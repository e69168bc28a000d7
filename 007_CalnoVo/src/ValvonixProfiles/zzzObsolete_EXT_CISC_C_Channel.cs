/*
 * Maps one row of a table of section data onto a plain class that has data-annotation attributes
 * and no logic of its own. Each row is identified by its SectionName key. The other values are
 * nullable doubles for dimensions and section properties, two nullable integers, a short owner
 * text and a block of text columns named after languages. Some table column names contain spaces,
 * parentheses, hyphens or equals signs; for those, a [Column] attribute gives the exact name and
 * the property holds an underscored copy of it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class zzzObsolete_EXT_CISC_C_Channel
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// [Key] makes SectionName the primary key. It must be declared because no property is named
    /// Id. It is the only non-nullable property, so every row needs a name of at most 255
    /// characters.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    /// <summary>
    /// Standards and Reserved are int?, so a database null reads back as null rather than 0.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// Fifteen characters is far below the 255 allowed for the name columns; longer owner texts
    /// fail data-annotation validation.
    /// </summary>
    [StringLength(15)]
    
    public string? OwnerText { get; set; }

    /// <summary>
    /// Each character that a C# identifier cannot hold becomes an underscore, so "h (Profile
    /// height)" turns into h__Profile_height_. Binding goes through the attribute string, so the
    /// property can be renamed, but the string must match the table exactly.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    /// <summary>
    /// This binds to "EY (ex)". That is a different column from the plain EY property further down,
    /// which has no [Column] attribute and so maps to a column with its own name.
    /// </summary>
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    public double? r3 { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    public double? EY { get; set; }

    public double? U { get; set; }

    [Column("G (kg per meter)")]
    public double? G__kg_per_meter_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// The spaces on both sides of the equals sign add up to three underscores, so "A = Sectional
    /// Area" becomes A___Sectional_Area.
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

    /// <summary>
    /// The sup and inf columns for Wy, and likewise for Wz, differ by one word only. Swapping the
    /// two attribute strings would still compile but would exchange the values read.
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// Hyphens also become underscores, so "Wy-pl" appears as Wy_pl.
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// The language-named columns from here through Romanian allow 64 characters each. The last
    /// six, from SpanishAmericas on, allow 255, and validation applies each property's own limit.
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
