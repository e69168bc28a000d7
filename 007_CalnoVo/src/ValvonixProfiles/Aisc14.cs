/*
 * Defines three plain data classes, each describing one row of a steel-section table: equal-leg
 * angles, unequal-leg angles and C channels. Whatever reads the tables fills the settable
 * properties, and callers read them back; the classes hold no logic and no shared state, and need
 * no call order. Data-annotation attributes carry the mapping rules: [Key] makes SectionName each
 * row's identity, [Column] ties a property to a stored column whose name has spaces or symbols,
 * and [StringLength] caps text length. Every property except the key is nullable, so any measured
 * value or translation may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;


/// <summary>
/// EXT_AISC14_Angle_equal Object representation of the table - 'Angle equal'
/// </summary>
/// <remarks>The object name should be different than the table name.</remarks>
public class EXT_AISC14_Angle_equal
{
    /// <summary>
    /// Optional. The 255-character cap is enforced by data-annotation validation, so a
    /// 256-character name is reported as invalid rather than cut short.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Identity of an equal-angle row: two rows with the same section name share one key. The
    /// property is non-nullable, but the null! initializer only silences the compiler. An instance
    /// created with new has a null key until it is set, so assign it before the object is stored or
    /// compared.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; } = null!;

    /// <summary>
    /// Declared double? here, while the unequal-angle and channel classes declare Standards and
    /// Reserved as int?. Code that handles the three row types together must read these columns
    /// with the type of the class at hand.
    /// </summary>
    public double? Standards { get; set; }

    public double? Reserved { get; set; }

    /// <summary>
    /// Capped at 255 characters in this class but at 15 in the other two, so the same owner text
    /// can pass validation here and fail there.
    /// </summary>
    [StringLength(255)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("r1 ( r )")]
    public double? r1___r__ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    public double? r2 { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? EX { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? EY { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? U { get; set; }

    /// <summary>
    /// Portrait kg/m
    /// </summary>
    public double? G { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("ts (s)")]
    public double? ts__s_ { get; set; }

    /// <summary>
    /// C# identifiers cannot hold spaces, parentheses or equals signs, so property names replace
    /// them with underscores. The [Column] string is the exact stored name: a property may be
    /// renamed freely, but editing that string changes which column is read.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// In the equal-angle row, this and the other H columns are strings, whereas the unequal-angle
    /// and channel rows hold them as double?. A value such as "2.5" arrives here as text and has to
    /// be parsed before any arithmetic; double.Parse uses the current culture, where "2.5" and
    /// "2,5" can read differently.
    /// </summary>
    [Column("H1 (r3)")]
    [StringLength(255)]
    public string? H1__r3_ { get; set; }

    [StringLength(255)]
    public string? H2 { get; set; }

    public double? c { get; set; }

    [Column("H3 (Flange slope)")]
    [StringLength(255)]
    public string? H3__Flange_slope_ { get; set; }

    [Column("H4 (Web slope)")]
    [StringLength(255)]
    public string? H4__Web_slope_ { get; set; }

    /// <summary>
    /// cm²
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    /// <summary>
    /// No unit note is given for the centre-of-gravity coordinates. Neighbouring values mix units,
    /// with dimensions in mm and area in cm², so combining them needs conversion. Since 1 cm is 10
    /// mm, areas scale by 100: 12.5 cm² is 1250 mm².
    /// </summary>
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// Held as text in this class, as are Iyz, Avy, Wx, the two inf moduli and Iw, whereas Iy and
    /// Iz beside them are double?. A routine that sums or compares section properties has to treat
    /// these columns differently here. The cm4 values nearby convert to mm4 by 10,000: 85 cm4 is
    /// 850,000 mm4.
    /// </summary>
    [Column("Ix = x - Moment of inertia (at torsion)")]
    [StringLength(255)]
    public string? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iyz = Centrifugal Moment")]
    [StringLength(255)]
    public string? Iyz___Centrifugal_Moment { get; set; }

    /// <summary>
    /// rad
    /// </summary>
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("Avy = Shear area")]
    [StringLength(255)]
    public string? Avy___Shear_area { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    /// <summary>
    /// Stored as text here. The elastic and plastic moduli that follow are documented in cm3, and 1
    /// cm3 is 1000 mm3, so 20 cm3 equals 20,000 mm3.
    /// </summary>
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    [StringLength(255)]
    public string? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    [StringLength(255)]
    public string? Wy___y_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz = z inf - elastic section modulus")]
    [StringLength(255)]
    public string? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    /// <summary>
    /// cm6 - Useless for flags without lips
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    [StringLength(255)]
    public string? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// One nullable text column per language or regional variant follows, each capped at 255
    /// characters in this class. Any of them can be null for a given section, so a caller picking
    /// one by language must decide what to do when it is empty.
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

    /// <summary>
    /// A column separate from English, so the two may hold different text; this class never fills
    /// one from the other.
    /// </summary>
    [StringLength(255)]
    public string? USEnglish { get; set; }

    /// <summary>
    /// A third independent English column, with the same 255 cap and no link to English or
    /// USEnglish.
    /// </summary>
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

    /// <summary>
    /// Kept apart from Spanish, so a row can have one of the two filled and the other null.
    /// </summary>
    [StringLength(255)]
    public string? SpanishAmericas { get; set; }

    [StringLength(255)]
    public string? Hungarian { get; set; }

    /// <summary>
    /// Independent of the Chinese column, so a null in either says nothing about the other.
    /// </summary>
    [StringLength(255)]
    public string? TraditionalChinese { get; set; }

    [StringLength(255)]
    public string? Bulgarian { get; set; }

    [StringLength(255)]
    public string? Turkish { get; set; }

    /// <summary>
    /// Last language column of the equal-angle row, with the same 255 cap as the others in this
    /// class.
    /// </summary>
    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}

/// <summary>
/// EXT_AISC14_Angle_unequal Object representation of the table - 'Angle unequal'
/// </summary>
/// <remarks>The object name should be different than the table name.</remarks>
public class EXT_AISC14_Angle_unequal
{
    /// <summary>
    /// Keeps the 255-character cap used by the equal-angle class. Most other types and limits in
    /// this class differ, as the members below show.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Primary key of the unequal-angle rows, with the same null! pattern: the compiler treats the
    /// value as non-null, but it stays null until assigned.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; } = null!;

    /// <summary>
    /// Whole numbers here, so a fractional value such as 1.5, which the equal-angle class could
    /// hold, has no int? representation.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// A 15-character cap: a 16-character owner text fails validation in this class and in the
    /// channel class, but passes in the equal-angle class.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("r1 ( r )")]
    public double? r1___r__ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    public double? r2 { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? EX { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? EY { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? U { get; set; }

    /// <summary>
    /// Portrait kg/m
    /// </summary>
    [Column("G (kg per meter)")]
    public double? G__kg_per_meter_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("ts (s)")]
    public double? ts__s_ { get; set; }

    /// <summary>
    /// The same double? type in all three classes, so code reading this column can share one path
    /// across them.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// Numeric here, unlike the string H columns of the equal-angle class. A null means no value
    /// was stored, not zero.
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("H4 (Web slope)")]
    public double? H4__Web_slope_ { get; set; }

    /// <summary>
    /// cm²
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// Numeric in this class, as are Iyz, Avy, Wx and the inf moduli. All of these are text in the
    /// equal-angle class, so an accessor shared across classes must branch on the row type.
    /// </summary>
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    /// <summary>
    /// rad
    /// </summary>
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    /// <summary>
    /// cm6 - Useless for flags without lips
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Capped at 64 characters, like the following language columns up to Romanian. A 65-character
    /// value passes validation on the equal-angle class but fails here.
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
    /// From here to the end of the class the cap rises back to 255, so these columns accept longer
    /// text than the 64-character ones above.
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

    /// <summary>
    /// Last column of this class. Like the other five from SpanishAmericas on, it allows 255
    /// characters.
    /// </summary>
    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}

/// <summary>
/// EXT_AISC14_C_Channel Object representation of the table - 'C - Channel'
/// </summary>
/// <remarks>The object name should be different than the table name.</remarks>
public class EXT_AISC14_C_Channel
{
    /// <summary>
    /// Channel rows use the same naming scheme and the same [Column] strings as the angle classes.
    /// Channel columns such as flange thickness and r3 are added, and angle columns such as the
    /// plain EX and "ts (s)" are left out.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Primary key of channel rows. The null! initializer leaves a freshly created instance with a
    /// null key until it is assigned.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; } = null!;

    /// <summary>
    /// int? as in the unequal-angle class, not double? as in the equal-angle class.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// The same 15-character cap as the unequal-angle class.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    public double? r2 { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    public double? r3 { get; set; }

    /// <summary>
    /// Numeric in this class. Its position among the geometry members does not decide which column
    /// it reads; only the [Column] name does.
    /// </summary>
    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    /// <summary>
    /// Landscape mm
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? EY { get; set; }

    /// <summary>
    /// Portrait mm
    /// </summary>
    public double? U { get; set; }

    /// <summary>
    /// Portrait kg/m
    /// </summary>
    [Column("G (kg per meter)")]
    public double? G__kg_per_meter_ { get; set; }

    /// <summary>
    /// double? here as in both angle classes.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// Mapped to the "H1 (r3)" column, while this class also has a separate r3 property. The two
    /// map to different columns, so writing one leaves the other untouched.
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// cm²
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    /// <summary>
    /// Nullable like every measure here. Arithmetic on double? propagates null, so 2.0 plus a null
    /// centroid gives null rather than 2.0.
    /// </summary>
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// Every section property in the channel class, Ix included, is double?, matching the
    /// unequal-angle class rather than the text columns of the equal-angle one.
    /// </summary>
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    /// <summary>
    /// cm4
    /// </summary>
    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    /// <summary>
    /// rad
    /// </summary>
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area { get; set; }

    /// <summary>
    /// mm
    /// </summary>
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    /// <summary>
    /// cm3
    /// </summary>
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    /// <summary>
    /// cm6 - Useless for flags without lips
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// The 64-character cap applies from here through Romanian; the remaining language columns
    /// allow 255.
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
    /// The cap returns to 255 for this column and the five after it.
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

    /// <summary>
    /// Final column of the channel row. Like every language column, it may be null.
    /// </summary>
    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}
