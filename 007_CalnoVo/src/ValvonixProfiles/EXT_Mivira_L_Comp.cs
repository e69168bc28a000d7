/*
 * Describes one row of a table of cross-section records, keyed by section name, holding
 * dimensions, section properties and a set of per-language names. It has no logic: the
 * DataAnnotations attributes tell a mapper the primary key, the maximum text lengths and, where a
 * column name holds characters that are not legal in a C# identifier, the exact column to bind.
 * Every property except the key is nullable, so an empty cell reads back as null rather than zero
 * or an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
        public class EXT_Mivira_L_Comp
    {

        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// A mapper treats SectionName as the primary key, so each section name identifies one row.
        /// It is the only non-nullable property, and StringLength caps it at 255 characters for
        /// validation and column sizing.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText allows only 15 characters, far fewer than any other text column, so a longer
        /// value fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// A Column attribute binds a property to a column whose name has spaces or brackets. The
        /// property name turns each of those characters into an underscore, so "h (Profile height)"
        /// becomes h__Profile_height_. Without the attribute, the mapper would look for a column
        /// spelled like the property.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }
        /// <summary>
        /// Properties with no Column attribute bind to a column of exactly their own name, so ex is
        /// a different column from "EY (ex)" further down.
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
        /// Brackets with no space before them give single underscores, so "A(F)" maps to A_F_.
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
        /// An equals sign becomes an underscore together with the spaces around it, so "A =
        /// Sectional Area" becomes A___Sectional_Area with three underscores; the dash in "Wy-pl"
        /// becomes one.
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
        /// The names from Deutsch to Romanian are capped at 64 characters, while SpanishAmericas
        /// and the five after it allow 255.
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
