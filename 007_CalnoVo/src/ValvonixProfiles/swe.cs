/*
 * Maps the rows of three steel profile tables to Entity Framework Core entity classes: rectangular
 * hollow sections, square hollow sections and channels. The classes hold data only and have no
 * methods. Each class keys its rows by the SectionName string and caps text lengths with
 * StringLength. Column attributes bind sanitized property names to column names that contain
 * spaces, parentheses, equals signs and hyphens. The two hollow-section classes share one layout
 * except for a single column, while the channel class orders its columns differently and adds
 * several of its own. Every value is nullable, so an empty cell reads back as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace CalnoVo.ValvonixProfiles;


/// <summary>
/// Entity for rectangular hollow sections. Its properties match
/// EXT_SWE_KKR_SquareHollowSections_cold in name and order except the flange thickness column,
/// which is "tg (t) Flange thickness" here and "tg (t)" there, so edits copied between the two
/// classes must keep that difference.
/// </summary>
public class EXT_SWE_KKR_RectangularHollowSections_cold
{
    /// <summary>
    /// Text of at most 255 characters; unlike SectionName it is not part of the key, so any number
    /// of rows may hold the same value.
    /// </summary>
    [StringLength(255)] public string? StandardName { get; set; }

    /// <summary>
    /// Key makes this string the only primary key, so EF Core identifies each row by SectionName
    /// alone: two rows with the same name cannot be tracked together, and Find takes just this one
    /// value.
    /// </summary>
    [Key] [StringLength(255)] public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// StringLength caps this at 15 characters; validation enforces the cap, and EF Core uses it as
    /// the column's maximum length when it creates the schema.
    /// </summary>
    [StringLength(15)] public string? OwnerText { get; set; }

    /// <summary>
    /// Column holds the exact database name, and the property name is the same text with each space
    /// or bracket turned into an underscore, so "h (Profile height)" becomes h__Profile_height_.
    /// The property can be renamed safely as long as the Column string stays exact.
    /// </summary>
    [Column("h (Profile height)")] public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")] public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")] public double? ts__s__Web_thickness { get; set; }

    [Column("r1 (r)")] public double? r1__r_ { get; set; }

    /// <summary>
    /// Without a Column attribute, EF Core maps this to a column named r2 by convention; U, G, H2,
    /// c, w1, w2, w3, H3 and H4 below map the same way.
    /// </summary>
    public double? r2 { get; set; }

    [Column("A(F) Area")] public double? A_F__Area { get; set; }

    /// <summary>
    /// The letter in the property name and the letter in brackets differ, ey for EX and ex for EY
    /// below; both names must stay as written or the two columns would be read into each other's
    /// properties.
    /// </summary>
    [Column("EX (ey)")] public double? EX__ey_ { get; set; }

    [Column("EY (ex)")] public double? EY__ex_ { get; set; }

    public double? U { get; set; }

    public double? G { get; set; }

    [Column("tg (t) Flange thickness")] public double? tg__t__Flange_thickness { get; set; }

    [Column("Profile type")] public double? Profile_type { get; set; }

    [Column("H1 (r3)")] public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

    public double? H4 { get; set; }

    /// <summary>
    /// A separate column from A_F__Area above. Here "A = Sectional Area" turns space, equals sign
    /// and space into three underscores, giving A___Sectional_Area, while "A(F) Area" gives
    /// A_F__Area.
    /// </summary>
    [Column("A = Sectional Area")] public double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")] public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")] public double? Zg___z___Gravity_center { get; set; }

    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")] public double? Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")] public double? Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")] public double? Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    [Column("Avy = Shear area")] public double? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")] public double? Avz___Shear_area { get; set; }

    /// <summary>
    /// A Column attribute written on its own line still applies to the property right after it, as
    /// for the other two-line members in these classes.
    /// </summary>
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// This column and the next differ only in "sup" against "inf"; the words survive sanitizing,
    /// "y sup - " becoming y_sup___, so the two properties stay distinct.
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
    /// The hyphen in "Wy-pl" becomes a single underscore, giving Wy_pl, and the remaining " = y - "
    /// turns into underscores as in the elastic moduli.
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    [Column("Iw = Sectorial moment of inertia")] public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Text columns named for languages. The nineteen from Deutsch to Romanian are capped at 64
    /// characters and the six from SpanishAmericas on at 255, so each length must be kept per
    /// column and not made uniform.
    /// </summary>
    [StringLength(64)] public string? Deutsch { get; set; }

    [StringLength(64)] public string? English { get; set; }

    [StringLength(64)] public string? Nederlands { get; set; }

    [StringLength(64)] public string? Francais { get; set; }

    [StringLength(64)] public string? Cesky { get; set; }

    [StringLength(64)] public string? Russian { get; set; }

    [StringLength(64)] public string? Polish { get; set; }

    [StringLength(64)] public string? USFrench { get; set; }

    [StringLength(64)] public string? USEnglish { get; set; }

    [StringLength(64)] public string? EnglishInternational { get; set; }

    [StringLength(64)] public string? Spanish { get; set; }

    [StringLength(64)] public string? Italian { get; set; }

    [StringLength(64)] public string? Chinese { get; set; }

    [StringLength(64)] public string? Japanese { get; set; }

    [StringLength(64)] public string? Greek { get; set; }

    [StringLength(64)] public string? SouthAfrica { get; set; }

    [StringLength(64)] public string? Portuguese { get; set; }

    [StringLength(64)] public string? Indian { get; set; }

    [StringLength(64)] public string? Romanian { get; set; }

    /// <summary>
    /// The first of the six language columns whose StringLength is 255 rather than 64.
    /// </summary>
    [StringLength(255)] public string? SpanishAmericas { get; set; }

    [StringLength(255)] public string? Hungarian { get; set; }

    [StringLength(255)] public string? TraditionalChinese { get; set; }

    [StringLength(255)] public string? Bulgarian { get; set; }

    [StringLength(255)] public string? Turkish { get; set; }

    [StringLength(255)] public string? BrazilPortuguese { get; set; }
}

/// <summary>
/// Entity for square hollow sections, laid out like the rectangular class above except for the
/// flange thickness column.
/// </summary>
public class EXT_SWE_KKR_SquareHollowSections_cold
{
    [StringLength(255)] public string? StandardName { get; set; }

    /// <summary>
    /// The sole primary key, as in the other classes; the key plays the same role in each of them.
    /// </summary>
    [Key] [StringLength(255)] public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    [StringLength(15)] public string? OwnerText { get; set; }

    [Column("h (Profile height)")] public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")] public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")] public double? ts__s__Web_thickness { get; set; }

    [Column("r1 (r)")] public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    [Column("A(F) Area")] public double? A_F__Area { get; set; }

    [Column("EX (ey)")] public double? EX__ey_ { get; set; }

    [Column("EY (ex)")] public double? EY__ex_ { get; set; }

    public double? U { get; set; }

    public double? G { get; set; }

    /// <summary>
    /// The column is named "tg (t)" with no suffix, so the property is tg__t_, not
    /// tg__t__Flange_thickness as in the rectangular class.
    /// </summary>
    [Column("tg (t)")] public double? tg__t_ { get; set; }

    [Column("Profile type")] public double? Profile_type { get; set; }

    [Column("H1 (r3)")] public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

    public double? H4 { get; set; }

    [Column("A = Sectional Area")] public double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")] public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")] public double? Zg___z___Gravity_center { get; set; }

    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")] public double? Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")] public double? Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")] public double? Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    [Column("Avy = Shear area")] public double? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")] public double? Avz___Shear_area { get; set; }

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
    /// The last numeric column; the language text columns that follow use the same lengths as in
    /// the rectangular class.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")] public double? Iw___Sectorial_moment_of_inertia { get; set; }

    [StringLength(64)] public string? Deutsch { get; set; }

    [StringLength(64)] public string? English { get; set; }

    [StringLength(64)] public string? Nederlands { get; set; }

    [StringLength(64)] public string? Francais { get; set; }

    [StringLength(64)] public string? Cesky { get; set; }

    [StringLength(64)] public string? Russian { get; set; }

    [StringLength(64)] public string? Polish { get; set; }

    [StringLength(64)] public string? USFrench { get; set; }

    [StringLength(64)] public string? USEnglish { get; set; }

    [StringLength(64)] public string? EnglishInternational { get; set; }

    [StringLength(64)] public string? Spanish { get; set; }

    [StringLength(64)] public string? Italian { get; set; }

    [StringLength(64)] public string? Chinese { get; set; }

    [StringLength(64)] public string? Japanese { get; set; }

    [StringLength(64)] public string? Greek { get; set; }

    [StringLength(64)] public string? SouthAfrica { get; set; }

    [StringLength(64)] public string? Portuguese { get; set; }

    [StringLength(64)] public string? Indian { get; set; }

    [StringLength(64)] public string? Romanian { get; set; }

    [StringLength(255)] public string? SpanishAmericas { get; set; }

    [StringLength(255)] public string? Hungarian { get; set; }

    [StringLength(255)] public string? TraditionalChinese { get; set; }

    [StringLength(255)] public string? Bulgarian { get; set; }

    [StringLength(255)] public string? Turkish { get; set; }

    [StringLength(255)] public string? BrazilPortuguese { get; set; }
}

/// <summary>
/// Entity for channels. Its columns come in a different order, flange thickness right after web
/// thickness, and it adds r3 and EY1 (ex). It gives H3, w1 to w3, U, G and c descriptive suffixes
/// in their column names and has no H4, so it cannot be filled from the hollow-section classes by
/// matching property names.
/// </summary>
public class EXT_SWE_KU_Channels_cold
{
    [StringLength(255)] public string? StandardName { get; set; }

    [Key] [StringLength(255)] public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    [StringLength(15)] public string? OwnerText { get; set; }

    /// <summary>
    /// The shared leading columns, key and name fields above and height and width here, keep the
    /// same names and lengths as in the hollow-section classes.
    /// </summary>
    [Column("h (Profile height)")] public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")] public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")] public double? ts__s__Web_thickness { get; set; }

    [Column("tg (t) Flange thickness")] public double? tg__t__Flange_thickness { get; set; }

    /// <summary>
    /// EY (ex) is mapped here and EY1 (ex) further down; they are two separate columns even though
    /// both names end in "(ex)".
    /// </summary>
    [Column("EY (ex)")] public double? EY__ex_ { get; set; }

    [Column("r1 (r)")] public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    /// <summary>
    /// Mapped by convention to a column named r3, which is distinct from the "H1 (r3)" column bound
    /// to H1__r3_ below.
    /// </summary>
    public double? r3 { get; set; }

    [Column("H3 (Flange slope)")] public double? H3__Flange_slope_ { get; set; }

    /// <summary>
    /// The suffix in brackets is part of the column name, so the property is w1__Flange_holes_
    /// rather than plain w1 as in the hollow-section classes.
    /// </summary>
    [Column("w1 (Flange holes)")] public double? w1__Flange_holes_ { get; set; }

    [Column("A(F) Area")] public double? A_F__Area { get; set; }

    [Column("EX (ey)")] public double? EX__ey_ { get; set; }

    [Column("EY1 (ex)")] public double? EY1__ex_ { get; set; }

    /// <summary>
    /// U and G carry descriptive suffixes in this table, so their columns are "U (Lateral surface)"
    /// and "G (weight per meter)" instead of the bare U and G used above.
    /// </summary>
    [Column("U (Lateral surface)")] public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")] public double? G__weight_per_meter_ { get; set; }

    [Column("Profile type")] public double? Profile_type { get; set; }

    [Column("H1 (r3)")] public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    /// <summary>
    /// The column name has a space after the opening bracket, "c ( Flange thickness)", which gives
    /// three underscores after c; the Column string must keep that space to match the database.
    /// </summary>
    [Column("c ( Flange thickness)")] public double? c___Flange_thickness_ { get; set; }

    [Column("w2 (Flange holes)")] public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")] public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// From here the section property columns match the hollow-section classes one for one, from A
    /// = Sectional Area through Iw.
    /// </summary>
    [Column("A = Sectional Area")] public double? A___Sectional_Area { get; set; }

    [Column("Yg = y - Gravity center")] public double? Yg___y___Gravity_center { get; set; }

    [Column("Zg = z - Gravity center")] public double? Zg___z___Gravity_center { get; set; }

    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    [Column("Iy = y - Moment of inertia")] public double? Iy___y___Moment_of_inertia { get; set; }

    [Column("Iz = z - Moment of inertia")] public double? Iz___z___Moment_of_inertia { get; set; }

    [Column("Iyz = Centrifugal Moment")] public double? Iyz___Centrifugal_Moment { get; set; }

    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    [Column("Avy = Shear area")] public double? Avy___Shear_area { get; set; }

    [Column("Avz = Shear area")] public double? Avz___Shear_area { get; set; }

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
    /// The last numeric property in this class; everything after it is language text.
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")] public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Same language columns and lengths as the hollow-section classes: 64 characters for Deutsch
    /// through Romanian.
    /// </summary>
    [StringLength(64)] public string? Deutsch { get; set; }

    [StringLength(64)] public string? English { get; set; }

    [StringLength(64)] public string? Nederlands { get; set; }

    [StringLength(64)] public string? Francais { get; set; }

    [StringLength(64)] public string? Cesky { get; set; }

    [StringLength(64)] public string? Russian { get; set; }

    [StringLength(64)] public string? Polish { get; set; }

    [StringLength(64)] public string? USFrench { get; set; }

    [StringLength(64)] public string? USEnglish { get; set; }

    [StringLength(64)] public string? EnglishInternational { get; set; }

    [StringLength(64)] public string? Spanish { get; set; }

    [StringLength(64)] public string? Italian { get; set; }

    [StringLength(64)] public string? Chinese { get; set; }

    [StringLength(64)] public string? Japanese { get; set; }

    [StringLength(64)] public string? Greek { get; set; }

    [StringLength(64)] public string? SouthAfrica { get; set; }

    [StringLength(64)] public string? Portuguese { get; set; }

    [StringLength(64)] public string? Indian { get; set; }

    [StringLength(64)] public string? Romanian { get; set; }

    /// <summary>
    /// From here on the language columns allow 255 characters, matching the other two classes.
    /// </summary>
    [StringLength(255)] public string? SpanishAmericas { get; set; }

    [StringLength(255)] public string? Hungarian { get; set; }

    [StringLength(255)] public string? TraditionalChinese { get; set; }

    [StringLength(255)] public string? Bulgarian { get; set; }

    [StringLength(255)] public string? Turkish { get; set; }

    /// <summary>
    /// The last mapped column of the channel table; any column added to the database needs its own
    /// property here to be read.
    /// </summary>
    [StringLength(255)] public string? BrazilPortuguese { get; set; }
}
