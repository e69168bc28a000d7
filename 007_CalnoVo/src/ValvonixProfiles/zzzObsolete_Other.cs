/*
 * Declares three entity shapes for tables of section profiles. Each row holds a section's name and
 * standard, its dimensions, its section properties and its name in many languages. The classes
 * hold no logic: DataAnnotations attributes give each property its key role, its maximum text
 * length and, where the stored name has spaces, parentheses or an equals sign, the exact column
 * name. All three share most of the layout but differ in which columns they carry and how some are
 * named, so code that reads them cannot treat them as one type. Every value property is nullable,
 * so any column may be empty in a row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// Entity for one profile table. SectionName is its key, and every measurement is a nullable
/// double, so a missing value reads as null rather than zero.
/// </summary>
public class zzzObsolete_EXT_CISC_SLB
{
    /// <summary>
    /// Capped at 255 characters. It is not part of the key, so many rows may share one standard
    /// name.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// The Key attribute makes SectionName alone identify a row. Each row is therefore expected to
    /// carry a distinct, non-null name, even though the property type allows null. Changing the key
    /// here changes how rows are matched for lookup and update.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    /// <summary>
    /// Standards and Reserved carry no attribute, so they map to columns of the same name by the
    /// usual convention of attribute-based mappers.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// OwnerText is capped at 15 characters, far shorter than the name columns, so longer text
    /// fails validation against this attribute.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// The stored name holds spaces and parentheses that C# identifiers cannot, so the attribute
    /// carries the real column name. The property uses the same text with those characters turned
    /// into underscores. A property can be renamed as long as its Column attribute stays, but
    /// editing the attribute text breaks the mapping.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// r2, H2, c and H4 have no Column attribute and map under their own names.
    /// </summary>
    public double? r2 { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// "A(F) Area" and, further down, "A = Sectional Area" are two separate columns. They are read
    /// and written independently, and nothing here keeps them equal.
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Each EX and EY column name carries the other axis letter in parentheses. The property names
    /// keep that pairing exactly, so EX__ey_ stores column "EX (ey)".
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// Profile type is stored as a double, not as an integer or text, so code that compares it
    /// works with floating-point values.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// In this class the r3 value lives under the column "H1 (r3)". The ST class instead has a
    /// separate r3 column and no H1.
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? H4 { get; set; }

    /// <summary>
    /// These section properties are stored values. Nothing in these classes computes them from h, b
    /// or the thicknesses, so changing a dimension does not update them.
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
    /// The sup and inf columns differ only in that word, and the property names keep it, so each
    /// axis keeps two separate moduli. Swapping the attributes would silently swap the two values.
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
    /// The first nineteen per-language name columns, Deutsch through Romanian, are capped at 64
    /// characters. A longer name fails validation.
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
    /// From here the cap rises to 255 characters for the last six language columns.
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
/// Entity for a second profile table. Key, text and language columns match the first class, but the
/// geometry columns differ. It adds r3, "H4 (Web slope)" and a plain w3, lacks "H1 (r3)", a plain
/// H4 and "w3 (Flange holes)", and carries both "EX (ey)" and "EX (ez)".
/// </summary>
public class zzzObsolete_EXT_CISC_ST
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// As in the first class, SectionName alone is the key, so names must be distinct within this
    /// table.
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

    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    /// <summary>
    /// "EX (ey)" sits here before r1 and is a different column from "EX (ez)" below. Both are
    /// mapped, so the table must have both.
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    /// <summary>
    /// r3 has no Column attribute here and maps to a plain r3 column. The other two classes hold
    /// that value only under "H1 (r3)".
    /// </summary>
    public double? r3 { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    /// <summary>
    /// H4 here maps to "H4 (Web slope)", not to a plain H4 column as in the other classes. Code
    /// copying values between these classes must therefore match by column, not by similar property
    /// names.
    /// </summary>
    [Column("H4 (Web slope)")]
    public double? H4__Web_slope_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// Different from "EX (ey)" above only in the letter in parentheses, so the two values are
    /// stored and updated separately.
    /// </summary>
    [Column("EX (ez)")]
    public double? EX__ez_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    /// <summary>
    /// A plain w3 column, unlike the "w3 (Flange holes)" column of the other two classes.
    /// </summary>
    public double? w3 { get; set; }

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
    /// The sup and inf moduli for each axis sit in separate columns, as in the first class.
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
    /// Language columns follow the same caps as the first class: 64 characters through Romanian.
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
    /// The last six language columns allow 255 characters.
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
/// Entity for a third profile table. Its layout follows the first class almost column for column.
/// The differences are a plain U column instead of "U (Lateral surface)" and a weight column named
/// "G (kg per meter)" instead of "G (weight per meter)".
/// </summary>
public class zzzObsolete_EXT_CISC_S_Shapes
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// SectionName is the key here too, so each row needs a distinct name.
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

    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    public double? r2 { get; set; }

    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ { get; set; }

    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// U has no Column attribute, so it maps to a column named just U rather than to the
    /// lateral-surface column the other classes use.
    /// </summary>
    public double? U { get; set; }

    /// <summary>
    /// The weight per meter is stored under a column name that states kilograms. Code moving
    /// weights between this class and the others must map the two column names onto each other.
    /// </summary>
    [Column("G (kg per meter)")]
    public double? G__kg_per_meter_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// As in the first class, the r3 value is held under "H1 (r3)", with no separate r3 column.
    /// </summary>
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? H4 { get; set; }

    /// <summary>
    /// These stored section properties are not derived here from the dimensions above, so each must
    /// be written on its own.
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
    /// Language columns Deutsch through Romanian are capped at 64 characters, as in the other
    /// classes.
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
    /// The last six language columns, SpanishAmericas through BrazilPortuguese, allow up to 255
    /// characters.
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
