/*
 * Describes three tables of steel section profiles as plain classes whose properties map one to
 * one onto table columns through data annotation attributes. The classes hold no behaviour;
 * whatever reads the attributes fills and checks the properties, with SectionName as the key in
 * each. All three share a layout of identity fields, dimensions, cross-section values and one name
 * column per language. They differ in which dimension columns they carry and in how those columns
 * are named, so each class must match its own table exactly.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// One row per channel section. Every column is nullable, so any dimension or section value may be
/// absent and readers must handle null, for example a row with no weight per meter.
/// </summary>
public class EXT_SA_RolledSteelChannels
{
    /// <summary>
    /// StringLength sets the longest accepted value, here 255 characters, and longer text fails
    /// validation against the annotation.
    /// </summary>
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Key makes SectionName the row identity, so two rows with the same section name cannot both
    /// be stored or tracked. The property is a nullable string, but a row still needs a value here
    /// to be stored or found.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string? SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// Only 15 characters are allowed here, far fewer than the other text columns, so longer owner
    /// text fails the length check.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText { get; set; }

    /// <summary>
    /// The property name is the column name with each space and parenthesis turned into an
    /// underscore: "h (Profile height)" gives h, _, _, Profile, _, height, _ = h__Profile_height_.
    /// The attribute keeps the real name, so the two spellings can differ.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    /// <summary>
    /// The binding rests only on the exact attribute text. Renaming the property is harmless, but
    /// changing a character in the string breaks the link to the table column.
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// The names r2 and r3 are already valid identifiers, so they need no Column attribute and the
    /// property name itself is the column name. Renaming such a property therefore changes which
    /// column it binds to.
    /// </summary>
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

    /// <summary>
    /// Of the three classes, only this one has this column.
    /// </summary>
    [Column("EY1 (ex)")]
    public double? EY1__ex_ { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    /// <summary>
    /// The column name has a space after the opening parenthesis, which yields three underscores
    /// after c. The attribute must keep that space to match the table.
    /// </summary>
    [Column("c ( Flange thickness)")]
    public double? c___Flange_thickness_ { get; set; }

    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ { get; set; }

    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ { get; set; }

    /// <summary>
    /// "A = Sectional Area" becomes A___Sectional_Area because the space, the equals sign and the
    /// next space each turn into an underscore. This is a separate column from "A(F) Area" above.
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
    /// The two Wy columns differ only by sup and inf, and the properties follow that split.
    /// Swapping the two attribute strings would silently exchange the values.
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
    /// The language name columns start here, one per language. These first nineteen, up to
    /// Romanian, allow 64 characters each.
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
    /// From here the limit is 255 characters. A 100-character name fits these six columns but would
    /// fail on Romanian and the columns before it.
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
/// Shares the channel layout, but this class has no r3 and no "EY1 (ex)", adds H4, and maps c under
/// its plain name. The property order differs from the channel class, which does not matter because
/// each property binds by name.
/// </summary>
public class EXT_SA_RolledSteelJoists
{
    [StringLength(255)]
    public string? StandardName { get; set; }

    /// <summary>
    /// Keyed on SectionName as in the channel class. Uniqueness holds only within this table, so
    /// the same name may also appear among the channels.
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

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    /// <summary>
    /// With no Column attribute, c and H4 bind to columns named exactly c and H4. The channel class
    /// instead maps its c property to a longer descriptive name.
    /// </summary>
    public double? c { get; set; }

    public double? H4 { get; set; }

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
    /// The same language columns as in the channel class, with the same split of 64 and 255
    /// character limits.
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
    /// The limit rises to 255 characters here, as in the channel class.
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
/// Uses the same key, identity and language columns as the other two classes. Many of its dimension
/// columns use bare short names, so code that moves values between the three classes by property
/// name must map these by hand.
/// </summary>
public class EXT_SA_SquareHollowSections_cold
{
    [StringLength(255)]
    public string? StandardName { get; set; }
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
    /// <summary>
    /// This class has no flange thickness column under the long name; its tg value is the plainer
    /// "tg (t)" further down.
    /// </summary>
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }
    public double? r2 { get; set; }
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }
    /// <summary>
    /// U and G bind to columns named just U and G, while the other two classes map them to "U
    /// (Lateral surface)" and "G (weight per meter)" with longer property names.
    /// </summary>
    public double? U { get; set; }
    public double? G { get; set; }
    /// <summary>
    /// "tg (t)" has no "Flange thickness" suffix, so the property is tg__t_ rather than
    /// tg__t__Flange_thickness as in the other classes.
    /// </summary>
    [Column("tg (t)")]
    public double? tg__t_ { get; set; }
    [Column("Profile type")]
    public double? Profile_type { get; set; }
    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }
    public double? H2 { get; set; }
    public double? c { get; set; }
    /// <summary>
    /// w1 to w3 and H3 have no descriptive column names here, unlike the channel and joist classes,
    /// so each binds to a column with exactly its property name.
    /// </summary>
    public double? w1 { get; set; }
    public double? w2 { get; set; }
    public double? w3 { get; set; }
    public double? H3 { get; set; }
    public double? H4 { get; set; }
    /// <summary>
    /// From here to Iw the section-value columns carry the same names as in the other two classes,
    /// so these properties line up across all three.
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
    /// The nineteen 64-character language columns begin here, matching the other two classes.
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
    /// The last six language columns allow 255 characters, as in the other classes.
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
    /// Last column of the row. Adding a language means adding a property with its length limit here
    /// and a column of the same name in the table.
    /// </summary>
    [StringLength(255)]
    public string? BrazilPortuguese { get; set; }
}
