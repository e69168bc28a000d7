/*
 * Describes one row of a table of section data whose columns cover heights, widths, thicknesses,
 * areas, moments of inertia, section moduli and per-language texts, all bound to properties
 * through data-annotation attributes. SectionName carries [Key] and identifies the row. Every
 * other property is an optional string capped at 255 characters. Table column names that contain
 * spaces or punctuation reach C# through [Column], with underscores in the property names where C#
 * identifiers cannot hold those characters. The class holds no logic, so any parsing, unit
 * handling or choice of language happens in the code that consumes it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Korea_Rectangular
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// This is the key and the only non-nullable property, so two objects with equal
        /// SectionName stand for the same row. It must be unique across the table, and it has no
        /// default, so it must be set before a row is saved.
        /// </summary>
        [StringLength(255)]
        [Key]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards, Reserved and OwnerText are text here, but the round-bar class types Standards
        /// and Reserved as int? and the square class as double?. Code that copies values between
        /// these classes has to convert each one explicitly.
        /// </summary>
        [StringLength(255)]
        public string? Standards { get; set; }

        [StringLength(255)]
        public string? Reserved { get; set; }

        [StringLength(255)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// [Column] gives the table's column name exactly, including spaces and parentheses. The
        /// property name can change freely, but this string must keep matching the table or the
        /// property no longer lines up with its column.
        /// </summary>
        [Column("h (Profile height)")]
        [StringLength(255)]
        public string? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        [StringLength(255)]
        public string? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        [StringLength(255)]
        public string? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        [StringLength(255)]
        public string? r1__r_ { get; set; }

        /// <summary>
        /// Properties without [Column], such as r2, bind to a column of the same name, so renaming
        /// one of them also changes the column it maps to.
        /// </summary>
        [StringLength(255)]
        public string? r2 { get; set; }

        /// <summary>
        /// Every measured value in this class, this area included, is a string, so sorting or
        /// comparing gives text order: "10" sorts before "9". Parse the value before any arithmetic
        /// or numeric comparison.
        /// </summary>
        [Column("A(F) Area")]
        [StringLength(255)]
        public string? A_F__Area { get; set; }

        [Column("EX (ey)")]
        [StringLength(255)]
        public string? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        [StringLength(255)]
        public string? EY__ex_ { get; set; }

        [StringLength(255)]
        public string? U { get; set; }

        [StringLength(255)]
        public string? G { get; set; }

        /// <summary>
        /// The column here is named 'tg (t) Flange thickness', while the square class maps its
        /// matching property to plain 'tg (t)', so the two tables differ in this one column name.
        /// </summary>
        [Column("tg (t) Flange thickness")]
        [StringLength(255)]
        public string? tg__t__Flange_thickness { get; set; }

        [Column("Profile type")]
        [StringLength(255)]
        public string? Profile_type { get; set; }

        [Column("H1 (r3)")]
        [StringLength(255)]
        public string? H1__r3_ { get; set; }

        [StringLength(255)]
        public string? H2 { get; set; }

        [StringLength(255)]
        public string? c { get; set; }

        [StringLength(255)]
        public string? w1 { get; set; }

        [StringLength(255)]
        public string? w2 { get; set; }

        [StringLength(255)]
        public string? w3 { get; set; }

        [StringLength(255)]
        public string? H3 { get; set; }

        [StringLength(255)]
        public string? H4 { get; set; }

        /// <summary>
        /// From here on the columns hold section properties under long descriptive names. Each
        /// property name comes from its [Column] string with spaces, '=', '-' and parentheses
        /// turned into underscores: "A = Sectional Area" gives A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        [StringLength(255)]
        public string? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        [StringLength(255)]
        public string? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// Two columns share the 'Wy =' prefix and differ only in 'sup' and 'inf', and the two Wz
        /// columns below do the same. When editing, keep each property paired with its own string,
        /// because swapping them silently exchanges the values.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        [StringLength(255)]
        public string? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        [StringLength(255)]
        public string? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here to the end, each language-named column holds text for one language, all capped
        /// at 255 characters. The class does not pick one for display; that is left to the caller.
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

        [StringLength(255)]
        public string? USEnglish { get; set; }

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
}
