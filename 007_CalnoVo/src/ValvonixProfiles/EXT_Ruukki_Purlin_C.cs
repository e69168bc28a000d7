/*
 * Holds one row of a C-purlin profile table as a plain property bag, with SectionName as the [Key]
 * and [StringLength] setting the text caps. [Column] binds each property to a header whose spaces
 * and brackets a C# name cannot carry. Beside the section properties it shares with EXT_Round, it
 * adds dimension columns: height and thicknesses, mirrored up and down width groups, w and r
 * values, and a profile type. Every value is nullable, so an empty cell reads as null, not zero.
 */
using System.ComponentModel;using System.ComponentModel.DataAnnotations;using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Ruukki_Purlin_C
    {
        [StringLength(255)] public string? StandardName { get; set; }
        [Key, StringLength(255)] public string? SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are double? here, unlike the int? in the other two classes. An
        /// int value assigns in without a cast, but copying out to those classes needs a cast that
        /// drops the fraction, so 2.5 becomes 2.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        /// <summary>
        /// OwnerText allows 255 characters here, so a value longer than 15 fits this row but fails
        /// the cap in EXT_Round and EXT_Ruukki_Purlin_Hat.
        /// </summary>
        [StringLength(255)] public string? OwnerText { get; set; }
        /// <summary>
        /// A header made of a letter and a bracketed label maps to letter, underscores and label:
        /// "h (Profile height)" gives h, _, _, Profile, _, height, _, which is h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")] public double? h__Profile_height_ { get; set; }
        [Column("s (Web thickness)")] public double? s__Web_thickness_ { get; set; }
        [Column("t (Flange thickness)")] public double? t__Flange_thickness_ { get; set; }
        /// <summary>
        /// ex, ey, b1 and the other bare short names carry no [Column], so each property name
        /// itself stands as the column name, and renaming one changes the column it binds to.
        /// </summary>
        public double? ex { get; set; }
        public double? ey { get; set; }
        public double? b1 { get; set; }
        /// <summary>
        /// The up group (bup, h1up, h2up, h3up, b2up) and the down group (bdown, h1down, h2down,
        /// h3down, b2down) have the same shape. Each member has a partner in the other group that
        /// differs only in its up/down suffix.
        /// </summary>
        [Column("bup (Profile width)")] public double? bup__Profile_width_ { get; set; }
        public double? h1up { get; set; }
        public double? h2up { get; set; }
        public double? h3up { get; set; }
        public double? b2up { get; set; }
        [Column("bdown (Profile width)")] public double? bdown__Profile_width_ { get; set; }
        public double? h1down { get; set; }
        public double? h2down { get; set; }
        public double? h3down { get; set; }
        public double? b2down { get; set; }
        [Column("A(F)")] public double? A_F_ { get; set; }
        /// <summary>
        /// This class names the header "EX (ez)", while EXT_Round uses "EX (ey)", so the two EX
        /// properties differ in name as well as header.
        /// </summary>
        [Column("EX (ez)")] public double? EX__ez_ { get; set; }
        [Column("EY (ex)")] public double? EY__ex_ { get; set; }
        /// <summary>
        /// U is a string here but a double in EXT_Ruukki_Purlin_Hat, so a value such as "12.5" has
        /// to be parsed when copied from this class into that one.
        /// </summary>
        [StringLength(255)] public string? U { get; set; }
        public double? G { get; set; }
        /// <summary>
        /// The profile type is stored as a double? rather than as text or an int, so comparisons on
        /// it are numeric.
        /// </summary>
        [Column("Profile type")] public double? Profile_type { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        public double? r1 { get; set; }
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        /// <summary>
        /// The section property block from here down to Iw repeats EXT_Round's headers and property
        /// names exactly.
        /// </summary>
        [Column("A = Sectional Area")] public double? A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")] public double? Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")] public double? Zg___z___Gravity_center { get; set; }
        [Column("Ix = x - Moment of inertia (at torsion)")] public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")] public double? Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")] public double? Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")] public double? Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")] public double? Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")] public double? Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")] public double? Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")] public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")] public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")] public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")] public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")] public double? Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")] public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")] public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")] public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// All twenty-five language names here are capped at 255. The other two classes cap the
        /// first nineteen at 64, so a long label valid here can fail validation there.
        /// </summary>
        [StringLength(255)] public string? Deutsch { get; set; }
        [StringLength(255)] public string? English { get; set; }
        [StringLength(255)] public string? Nederlands { get; set; }
        [StringLength(255)] public string? Francais { get; set; }
        [StringLength(255)] public string? Cesky { get; set; }
        [StringLength(255)] public string? Russian { get; set; }
        [StringLength(255)] public string? Polish { get; set; }
        [StringLength(255)] public string? USFrench { get; set; }
        [StringLength(255)] public string? USEnglish { get; set; }
        [StringLength(255)] public string? EnglishInternational { get; set; }
        [StringLength(255)] public string? Spanish { get; set; }
        [StringLength(255)] public string? Italian { get; set; }
        [StringLength(255)] public string? Chinese { get; set; }
        [StringLength(255)] public string? Japanese { get; set; }
        [StringLength(255)] public string? Greek { get; set; }
        [StringLength(255)] public string? SouthAfrica { get; set; }
        [StringLength(255)] public string? Portuguese { get; set; }
        [StringLength(255)] public string? Indian { get; set; }
        [StringLength(255)] public string? Romanian { get; set; }
        [StringLength(255)] public string? SpanishAmericas { get; set; }
        [StringLength(255)] public string? Hungarian { get; set; }
        [StringLength(255)] public string? TraditionalChinese { get; set; }
        [StringLength(255)] public string? Bulgarian { get; set; }
        [StringLength(255)] public string? Turkish { get; set; }
        [StringLength(255)] public string? BrazilPortuguese { get; set; }

    }
}
