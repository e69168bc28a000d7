/*
 * Declares three entity classes, each describing one row of a table of profile sections, using
 * data annotations from System.ComponentModel.DataAnnotations and its Schema namespace. They hold
 * no logic: [Key] marks the identifier, [StringLength] caps text lengths, and [Column] binds a C#
 * property to a column name that is not a legal identifier. Every class keys on SectionName and
 * carries the same block of section properties and the same set of language columns. They differ
 * in their leading dimension columns. Nearly every numeric value is nullable, so an empty cell
 * reads as null rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Entity for one section row with its dimensions, computed section values and per-language
    /// names; all numbers are nullable doubles or ints, and nothing here computes or checks them.
    /// </summary>
    public class EXT_KSP_ACC_U
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName alone is the key, so two rows with the same SectionName count as the same
        /// entity even when StandardName differs; the key is also capped at 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Both are nullable ints, so a missing value stays null instead of becoming 0.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// Validation against the [StringLength] attribute rejects an OwnerText longer than 15
        /// characters.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// [Column] maps the property to the exact quoted column name, so renaming the property is
        /// harmless but editing the string rebinds it. The property name swaps each space and
        /// bracket for an underscore, so "h (Profile height)" becomes h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// Properties without [Column] map to a column spelled exactly like the property, so
        /// renaming r2, H4, H3, H2, c, w2 or w3 also changes the column they bind to.
        /// </summary>
        public double? r2 { get; set; }
        public double? H4 { get; set; }
        public double? H3 { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// Profile type is stored as a nullable double, not an integer.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        /// <summary>
        /// From here through the Iw column, the section-value block has the same column names and
        /// property names in all three classes. A space, "=" and a space each turn into an
        /// underscore, so "A = Sectional Area" gives three underscores in A___Sectional_Area.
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
        /// The "sup" and "inf" columns share the "Wy = y" prefix but are separate columns, told
        /// apart only by that word in the name.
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
        /// Each language column holds the section name as text for one language. From Deutsch
        /// through Romanian, the cap is 64 characters.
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
        /// From SpanishAmericas on, this class allows up to 255 characters per language column
        /// rather than 64.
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

    /// <summary>
    /// Entity with the same key, owner fields, section-value block and language columns as the
    /// class above, but with only two plain dimension columns ahead of them.
    /// </summary>
    public class EXT_KSP_AFE
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// As in the other classes, SectionName is the sole key and is limited to 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// h and b have no [Column] attribute here, so they bind to columns literally named "h" and
        /// "b", not to the labelled "h (Profile height)" form used elsewhere.
        /// </summary>
        public double? h { get; set; }
        public double? b { get; set; }
        /// <summary>
        /// The names of the columns from "A(F) Area" through "G (weight per meter)" match the first
        /// class, so a row's shared values can be copied property for property.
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
        /// <summary>
        /// The section-value block below matches the other two classes name for name, from "A =
        /// Sectional Area" down to "Iw = Sectorial moment of inertia".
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
        /// The language columns cap at 64 characters from here through Romanian, the same as the
        /// first class.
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
        /// As in the first class, the 255-character cap starts at SpanishAmericas and covers every
        /// later language column.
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

    /// <summary>
    /// Entity with the shared key, owner, section-value and language columns, plus separate upper
    /// and lower width and height groups among its dimensions.
    /// </summary>
    public class EXT_KSP_BSB
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Only these three leading dimensions carry labelled [Column] names; most of the dimension
        /// columns after them bind by the bare property name.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }
        /// <summary>
        /// ex and ey are plain columns of their own, separate from the labelled "EX (ez)" and "EY
        /// (ex)" columns further down.
        /// </summary>
        public double? ex { get; set; }
        public double? ey { get; set; }
        public double? b1 { get; set; }
        /// <summary>
        /// The "up" and "down" groups each have a labelled width column followed by h1, h2, h3 and
        /// b2 columns with the matching suffix.
        /// </summary>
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
        /// In this class the column is named "A(F)" with no "Area", so its property is A_F_ rather
        /// than A_F__Area.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        /// <summary>
        /// The bracketed label here is "ez", while the other two classes use "EX (ey)". The
        /// property name follows the column, so code that reads EX__ey_ from the other classes has
        /// no matching property here.
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// U and G bind to columns literally named "U" and "G", not to the labelled lateral-surface
        /// and weight columns of the other classes.
        /// </summary>
        public double? U { get; set; }
        public double? G { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        /// <summary>
        /// r1, r2 and r3 bind by their bare names here, while the first class uses the labelled "r1
        /// (r)" and "H1 (r3)" columns.
        /// </summary>
        public double? r1 { get; set; }
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        /// <summary>
        /// The section-value block again matches the other classes, so shared code can read these
        /// properties by the same names on all three types.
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
        /// In this class SpanishAmericas is capped at 64 characters, while the other two classes
        /// allow 255 for the same column.
        /// </summary>
        [StringLength(64)]
        public string SpanishAmericas { get; set; }
        /// <summary>
        /// From Hungarian onward, the language columns allow 255 characters, as in the other
        /// classes.
        /// </summary>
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
}
