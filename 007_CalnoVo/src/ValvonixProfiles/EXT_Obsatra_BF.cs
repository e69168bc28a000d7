using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// One catalogue row per section, keyed by SectionName, with the same name, owner and language
/// columns as EXT_Evtetor_Z_Sleeve. Numeric values are nullable, where null means not stored
/// rather than zero.
/// </summary>
public class EXT_Obsatra_BF
{
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// This is the sole primary key, so a section name must be unique across the whole table,
    /// whatever its StandardName.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// Owner text is limited to 15 characters.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// Profile height
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    /// <summary>
    /// Profile width
    /// </summary>
    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// Web thickness
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// Flange thickness
    /// </summary>
    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    /// <summary>
    /// ex
    /// </summary>
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// r
    /// </summary>
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// r2 and r3 bind to columns "r2" and "r3" by name. The column "H1 (r3)" further down is a
    /// different column.
    /// </summary>
    public double? r2 { get; set; }

    public double? r3 { get; set; }

    /// <summary>
    /// Flange slope
    /// </summary>
    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    /// <summary>
    /// Flange holes
    /// </summary>
    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    /// <summary>
    /// The column "A(F)" is distinct from "A(F) Area", which A_F__Area reads. A row can hold
    /// different values in each, and nothing here reconciles them.
    /// </summary>
    [Column("A(F)")]
    public double? A_F_ { get; set; }

    /// <summary>
    /// ey
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    /// <summary>
    /// The plain column "EY" is separate from "EY (ex)", which EY__ex_ maps above.
    /// </summary>
    public double? EY { get; set; }

    /// <summary>
    /// The plain column "U" is separate from "U (Lateral surface)", which U__Lateral_surface_
    /// reads.
    /// </summary>
    public double? U { get; set; }

    /// <summary>
    /// The plain column "G" is separate from "G (weight per meter)", which G__weight_per_meter_
    /// reads. Code reading a weight must pick one of the two on purpose.
    /// </summary>
    public double? G { get; set; }

    /// <summary>
    /// Profile type
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// r3
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    /// <summary>
    /// H2 binds by name. Unlike H1__r3_ and H3__Flange_slope_, it has no bracketed column name.
    /// </summary>
    public double? H2 { get; set; }

    /// <summary>
    /// Flange thickness
    /// </summary>
    [Column("c ( Flange thickness)")]
    public double? c___Flange_thickness_ { get; set; }

    /// <summary>
    /// Flange holes
    /// </summary>
    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    /// <summary>
    /// Flange holes
    /// </summary>
    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// Area
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Lateral surface
    /// </summary>
    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    /// <summary>
    /// weight per meter
    /// </summary>
    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// Sectional Area
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    /// <summary>
    /// y - Gravity center
    /// </summary>
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    /// <summary>
    /// z - Gravity center
    /// </summary>
    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// x - Moment of inertia (at torsion)
    /// </summary>
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    /// <summary>
    /// y - Moment of inertia
    /// </summary>
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    /// <summary>
    /// z - Moment of inertia
    /// </summary>
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    /// <summary>
    /// Centrifugal Moment
    /// </summary>
    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    /// <summary>
    /// angle of main inertia axis
    /// </summary>
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    /// <summary>
    /// Shear area
    /// </summary>
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area { get; set; }

    /// <summary>
    /// Shear area
    /// </summary>
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    /// <summary>
    /// x - Elastic section modulus (at torsion)
    /// </summary>
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// y sup - elastic section modulus
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// y inf - elastic section modulus
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// z sup - elastic section modulus
    /// </summary>
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// z inf - elastic section modulus
    /// </summary>
    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// y - plastic section modulus
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    /// <summary>
    /// z - plastic section modulus
    /// </summary>
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    /// <summary>
    /// Sectorial moment of inertia
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// The first nineteen language display names are capped at 64 characters.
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
    /// From SpanishAmericas onward the limit is 255 characters. A name longer than 64 fits here but
    /// not in the earlier language columns.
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
