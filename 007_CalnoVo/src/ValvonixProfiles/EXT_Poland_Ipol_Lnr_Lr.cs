/*
 * Three entity classes describe rows of three section-profile tables, one property per column,
 * using DataAnnotations attributes that a mapper or validator reads. Each class uses SectionName
 * as its only key and caps its strings with StringLength. Column names that contain spaces,
 * parentheses, equals signs or hyphens are mapped through Column attributes onto identifiers in
 * which each such character became an underscore. The classes hold no logic and share no state.
 * They differ in a few dimension columns, so code that reads one table cannot assume another has
 * the same properties. Every property is a nullable type, so an empty cell stays null and is not
 * read as zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// One row per section, keyed by SectionName. Besides the shared columns, it has a plain r3 and w3,
/// an "EX (ez)" column, and a thickness column named "tg (t) Flange thickness".
/// </summary>
public class EXT_Poland_Ipol
{
    /// <summary>
    /// Capped at 255 characters. StringLength validation treats null as valid, so only an over-long
    /// value fails.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// SectionName alone identifies a row. A second row with the same section name clashes with the
    /// first, so section names must be unique within this table.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    /// <summary>
    /// Properties without a Column attribute, like this one, map by convention to a column spelled
    /// exactly like the property.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// The tightest string limit in the class. For example, a 16-character owner text fails
    /// validation, while a 15-character one passes.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// The Column string must match the stored column name character for character. Here "h
    /// (Profile height)" becomes h__Profile_height_: the space and "(" each turn into "_", and ")"
    /// leaves a trailing "_".
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// "ts (s) Web thickness" follows the same rule: " (" gives two underscores and ") " gives two
    /// more, giving ts__s__Web_thickness.
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    /// <summary>
    /// This table keeps "EX (ey)" and, further down, "EX (ez)" as two separate columns. Their names
    /// differ only inside the parentheses, so the two must not be swapped.
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    public double? r3 { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("H4 (Web slope)")]
    public double? H4__Web_slope_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    /// <summary>
    /// "A(F) Area" has no space before the parenthesis, so it yields one underscore, then two for
    /// ") ", giving A_F__Area.
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    [Column("EX (ez)")]
    public double? EX__ez_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// This value is stored as a nullable double like the measurements, so code comparing it must
    /// handle null and floating-point values.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? w3 { get; set; }

    /// <summary>
    /// Here " = " becomes three underscores, so "A = Sectional Area" maps to A___Sectional_Area.
    /// This column is separate from "A(F) Area" above.
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    /// <summary>
    /// Both " = " and " - " turn into three underscores, which is how Yg___y___Gravity_center is
    /// formed.
    /// </summary>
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
    /// The "sup" and "inf" columns for each axis differ only in that word, so their property names
    /// differ in just that word too.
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
    /// The hyphen in "Wy-pl" becomes a single underscore, giving Wy_pl.
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// The first of the per-language text columns. Each one from here to Romanian allows at most 64
    /// characters.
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
    /// From SpanishAmericas onward the language columns allow 255 characters instead of 64.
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
    /// The last language column. It is nullable like the rest, so a missing translation reads as
    /// null.
    /// </summary>
    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}

/// <summary>
/// Same key and string columns as the class above. It maps w3 through "w3 (Flange holes)", adds
/// plain EX and EY columns, and uses "tg (t)" and "H1 (r3)". It has no "EX (ez)" column.
/// </summary>
public class EXT_Poland_Lnr
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// As above, only SectionName identifies a row, and a duplicate section name clashes within
    /// this table.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// This column name has spaces inside the parentheses, "r1 ( r )". That gives three
    /// underscores, then two, in r1___r__, unlike r1__r_ in the other two classes. Code that copies
    /// values between these tables must pair the two names by hand.
    /// </summary>
    [Column("r1 ( r )")]
    public double? r1___r__ { get; set; }

    public double? r2 { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// This is separate from EX__ey_ above. It maps by convention to a column named just EX, so the
    /// two hold independent values.
    /// </summary>
    public double? EX { get; set; }

    public double? EY { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// The thickness column here is named only "tg (t)". Its property is tg__t_, not the longer
    /// tg__t__Flange_thickness of the first class.
    /// </summary>
    [Column("tg (t)")]
    public double? tg__t_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// "H1 (r3)" maps to H1__r3_. This class has no standalone r3 property, so any r3 value is read
    /// from this column.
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
    /// As in the first class, this sectional-area column is separate from "A(F) Area" higher up.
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
    /// The sup and inf moduli per axis are distinct columns that differ only in one word.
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

    /// <summary>
    /// The last numeric column before the text block. It is nullable like every measurement here.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// The per-language text block matches the first class, with 64 characters allowed up to
    /// Romanian.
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
    /// The limit rises to 255 characters from here to the end of the class.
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

/// <summary>
/// Same columns and mappings as the class directly above, except that r1 is read from "r1 (r)"
/// without inner spaces.
/// </summary>
public class EXT_Poland_Lr
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// SectionName is again the only key, so section names must be unique within this table as
    /// well.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    [StringLength(15)]
    public string? OwnerText { get; set; }

    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    /// <summary>
    /// With no spaces inside the parentheses, "r1 (r)" gives r1__r_, the same property name the
    /// first class uses.
    /// </summary>
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// This is a column named just EX, distinct from EX__ey_, as in the class above.
    /// </summary>
    public double? EX { get; set; }

    public double? EY { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// As in the class above, the thickness column is the short "tg (t)".
    /// </summary>
    [Column("tg (t)")]
    public double? tg__t_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// The r3 value is only available through this "H1 (r3)" column, mapped to H1__r3_.
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("H4 (Web slope)")]
    public double? H4__Web_slope_ { get; set; }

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

    /// <summary>
    /// The last measurement. A null here means the cell is empty, not zero.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// The language text block starts here, with 64-character limits through Romanian.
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
    /// From here the language columns allow 255 characters.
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
    /// The final column. Like every language column, it is optional and null when absent.
    /// </summary>
    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}
