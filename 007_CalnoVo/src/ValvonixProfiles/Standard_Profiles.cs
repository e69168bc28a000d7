/*
 * Describes rows of three tables of section profiles as plain property classes whose attributes
 * give the stored column names, the key and text length limits. The classes hold no logic; each
 * [Column] text must match the stored header exactly, while the property beside it copies that
 * text with spaces and punctuation turned into underscores. The first two classes have identical
 * members. The third replaces the geometry inputs with its own but keeps the same identity
 * columns, section property block and language columns. Every value is nullable, so an empty cell
 * reads as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{ 
    /// <summary>
    /// Members without a [Column] attribute carry no stored name of their own, so for them the
    /// property name is the only link to the column, and renaming one changes what it binds to.
    /// </summary>
    public class EXT_Mivira_ZetaII_ACC

    {
        /// <summary>
        /// StandardName is not part of the key, so many rows may share one standard; validation
        /// against StringLength caps it at 255 characters.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// [Key] makes SectionName alone the identity of a row, not the pair with StandardName, so
        /// section names must be unique within the table even across different standards.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are nullable integers, unlike the measurements, which are all
        /// double?; a missing value stays null instead of becoming 0.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows only 15 characters, far fewer than the 255 allowed for the names above,
        /// so longer text fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Property names come from the column text by turning each space and bracket into an
        /// underscore: "h (Profile height)" becomes h, then _ for the space, _ for "(", Profile, _,
        /// height, _ for ")", giving h__Profile_height_. The attribute, not the property name,
        /// decides the stored column.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }

        /// <summary>
        /// ex, ey and the width and height members after them have no attribute, so their property
        /// names, letter case included, are their column names.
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
        /// <summary>
        /// A(F) becomes A_F_ because both brackets turn into underscores. The EX and EY columns
        /// here carry the suffixes (ez) and (ex) and are separate from the lower case ex and ey
        /// properties above.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        public double? U { get; set; }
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
        /// From here on, the eighteen section property columns repeat name for name in all three
        /// classes. Each column text has the form "symbol = description", so "A = Sectional Area"
        /// becomes A___Sectional_Area: the space, the equals sign and the second space each give
        /// one underscore.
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
        /// <summary>
        /// A closing bracket at the end of a column text leaves a trailing underscore, so "(at
        /// torsion)" ends the property as __at_torsion_.
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// The sup and inf columns for Wy and Wz differ only in the word after the axis letter, so
        /// the attribute text is what keeps each pair apart.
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
        /// The hyphen in Wy-pl also becomes an underscore, which gives
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        // Language columns
        [StringLength(64)]
        public string? Deutsch { get; set; }

        /// <summary>
        /// The language columns, Deutsch above included, are all optional strings. The nineteen
        /// from Deutsch to Romanian share a 64 character limit.
        /// </summary>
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
        /// From SpanishAmericas on, the limit rises to 255, so text that fits here may fail
        /// validation if it is moved into one of the 64 character columns above.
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
    /// Repeats the previous class member for member, with the same attributes and limits. Nothing
    /// in the code ties the two together, so a change to one is not carried over to the other.
    /// </summary>
    public class EXT_Mivira_Zeta_ACC

    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// As in the first class, the key is the section name alone.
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
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }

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
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        public double? U { get; set; }
        public double? G { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        public double? r1 { get; set; }
        public double? r2 { get; set; }
        public double? r3 { get; set; }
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

        // Language columns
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
        /// As in the first class, the last six language columns allow 255 characters instead of 64.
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
    /// Keeps the identity columns and the trailing section property and language blocks of the
    /// other two classes. Between OwnerText and the section area, however, its geometry inputs
    /// differ in both names and count, so its rows cannot be copied into the other types member for
    /// member.
    /// </summary>
    public class EXT_Mivira_Zeta_Sleeve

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

        /// <summary>
        /// Width columns here carry their descriptions in the column text, so b1 is stored under
        /// "b1 (upper width)", while in the other classes b1 is a plain column.
        /// </summary>
        [Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; }
        [Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; }
        /// <summary>
        /// The column text has two spaces before the bracket, which is why three underscores follow
        /// s in the property name; the attribute must keep both spaces to match the stored header.
        /// </summary>
        [Column("s  (overall thickness)")]
        public double? s___overall_thickness_ { get; set; }

        /// <summary>
        /// EX and EY have no attribute and bind by their upper case names. They are separate from
        /// the "EX (ey)" and "EY (ex)" columns further down.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; }
        /// <summary>
        /// The property copies the column text letter for letter, so any change to the spelling
        /// must be made both in the stored column and in the attribute.
        /// </summary>
        [Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; }
        [Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; }
        /// <summary>
        /// A blank line separates this attribute from hl2__horicontal_slope_, but it still applies
        /// to that property, because an attribute attaches to the next declaration.
        /// </summary>
        [Column("hl2 (horicontal slope)")]

        public double? hl2__horicontal_slope_ { get; set; }
        /// <summary>
        /// The members from hNo1 to w2 come in sets ending in 1 and 2. They have no attributes, so
        /// their names are their column names.
        /// </summary>
        public double? hNo1 { get; set; }
        public double? rNo1 { get; set; }
        public double? vNo1 { get; set; }
        public double? hNo2 { get; set; }
        public double? rNo2 { get; set; }
        public double? vNo2 { get; set; }
        public double? wv1 { get; set; }
        public double? wsv1 { get; set; }
        public double? wsh1 { get; set; }
        public double? wv2 { get; set; }
        public double? wsv2 { get; set; }
        public double? wsh2 { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        /// <summary>
        /// These column texts differ from the ACC classes: "A(F) Area" and "EX (ey)" replace "A(F)"
        /// and "EX (ez)". Members that look alike across the types therefore do not necessarily
        /// read the same column.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// U and G are plain column names in the ACC classes but carry descriptions here, which
        /// gives U__Lateral_surface_ and G__weight_per_meter_.
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// t, r2 and the members after Profile type come after the sectional inputs, apart from the
        /// other dimensions. Declaration order does not pick the column; the name or attribute
        /// does.
        /// </summary>
        public double? t { get; set; }
        public double? r2 { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? c { get; set; }
        public double? w3 { get; set; }
        public double? H3 { get; set; }
        public double? wvMid { get; set; }
        public double? wb { get; set; }
        /// <summary>
        /// r1 is stored under "r1 (r)", while r2 above has no attribute, so the two follow
        /// different naming.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        public double? H4 { get; set; }
        /// <summary>
        /// The section property block that follows matches the other two classes name for name and
        /// attribute for attribute.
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

        // Language columns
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
        /// SpanishAmericas begins the 255 character language columns here too.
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
        /// BrazilPortuguese is the last column. The three classes share no base type, so a new
        /// language column needs its own property and StringLength in each of them.
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
