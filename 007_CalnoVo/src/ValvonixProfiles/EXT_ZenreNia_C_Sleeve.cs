/*
 * Maps one row of a section-profile table to an object through data annotations, with no methods
 * and no shared state. Every property is a nullable column, SectionName is the only key, and
 * StringLength caps text values. A property with a Column attribute binds to the quoted name, and
 * the rest bind by their own names. Numeric geometry and section values come first, followed by 25
 * text columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// All properties are nullable, so an empty cell can be held as null, and any reader of a
    /// number must handle that case before using it.
    /// </summary>
    public class EXT_ZenreNia_C_Sleeve
    {
        [StringLength(255)]
        public String? StandardName { get; set; }

        /// <summary>
        /// SectionName is the only Key, so it alone identifies a row, and two rows with the same
        /// section name cannot both be stored where the key is enforced.
        /// </summary>
        [Key, StringLength(255)]
        public String? SectionName { get; set; }

        public Int32? Standards { get; set; }

        public Int32? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows at most 15 characters, so a 16-character value fails StringLength
        /// validation.
        /// </summary>
        [StringLength(15)]
        public String? OwnerText { get; set; }

        /// <summary>
        /// The property name is the column name with each space and parenthesis turned into an
        /// underscore, so "h (Profile height)" becomes h__Profile_height_. Because Column fixes the
        /// name, the property can be renamed without losing the mapping.
        /// </summary>
        [Column("h (Profile height)")]
        public Double? h__Profile_height_ { get; set; }

        [Column("s (Web thickness)")]
        public Double? s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public Double? t__Flange_thickness_ { get; set; }

        /// <summary>
        /// Properties without Column, such as ex, ey and b1, bind to a column spelled exactly like
        /// the property, so renaming one changes the column it reads.
        /// </summary>
        public Double? ex { get; set; }

        public Double? ey { get; set; }

        public Double? b1 { get; set; }

        /// <summary>
        /// The up group and the down group below are independent columns, each with a width, h1 to
        /// h3 and b2, and nothing in this class derives one group from the other.
        /// </summary>
        [Column("bup (Profile width)")]
        public Double? bup__Profile_width_ { get; set; }

        public Double? h1up { get; set; }

        public Double? h2up { get; set; }

        public Double? h3up { get; set; }

        public Double? b2up { get; set; }

        [Column("bdown (Profile width)")]
        public Double? bdown__Profile_width_ { get; set; }

        public Double? h1down { get; set; }

        public Double? h2down { get; set; }

        public Double? h3down { get; set; }

        public Double? b2down { get; set; }

        [Column("A(F)")]
        public Double? A_F_ { get; set; }

        [Column("EX (ez)")]
        public Double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public Double? EY__ex_ { get; set; }

        public Double? U { get; set; }

        public Double? G { get; set; }

        [Column("Profile type")]
        public Double? Profile_type { get; set; }

        public Double? w1 { get; set; }

        public Double? w2 { get; set; }

        public Double? w3 { get; set; }

        public Double? r1 { get; set; }

        public Double? r2 { get; set; }

        public Double? r3 { get; set; }

        /// <summary>
        /// From here to Iw, column names take the form "symbol = description". Spaces, equals signs
        /// and hyphens all become underscores, so "A = Sectional Area" maps to A___Sectional_Area
        /// with three underscores.
        /// </summary>
        [Column("A = Sectional Area")]
        public Double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public Double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public Double? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public Double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public Double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public Double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        public Double? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public Double? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        public Double? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public Double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        public Double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public Double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public Double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public Double? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public Double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public Double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public Double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The first 19 language columns, through Romanian, are capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public String? Deutsch { get; set; }

        [StringLength(64)]
        public String? English { get; set; }

        [StringLength(64)]
        public String? Nederlands { get; set; }

        [StringLength(64)]
        public String? Francais { get; set; }

        [StringLength(64)]
        public String? Cesky { get; set; }

        [StringLength(64)]
        public String? Russian { get; set; }

        [StringLength(64)]
        public String? Polish { get; set; }

        [StringLength(64)]
        public String? USFrench { get; set; }

        [StringLength(64)]
        public String? USEnglish { get; set; }

        [StringLength(64)]
        public String? EnglishInternational { get; set; }

        [StringLength(64)]
        public String? Spanish { get; set; }

        [StringLength(64)]
        public String? Italian { get; set; }

        [StringLength(64)]
        public String? Chinese { get; set; }

        [StringLength(64)]
        public String? Japanese { get; set; }

        [StringLength(64)]
        public String? Greek { get; set; }

        [StringLength(64)]
        public String? SouthAfrica { get; set; }

        [StringLength(64)]
        public String? Portuguese { get; set; }

        [StringLength(64)]
        public String? Indian { get; set; }

        [StringLength(64)]
        public String? Romanian { get; set; }

        /// <summary>
        /// The last six language columns, from SpanishAmericas on, allow 255 characters, so a
        /// 100-character label is valid here but fails for Deutsch.
        /// </summary>
        [StringLength(255)]
        public String? SpanishAmericas { get; set; }

        [StringLength(255)]
        public String? Hungarian { get; set; }

        [StringLength(255)]
        public String? TraditionalChinese { get; set; }

        [StringLength(255)]
        public String? Bulgarian { get; set; }

        [StringLength(255)]
        public String? Turkish { get; set; }

        [StringLength(255)]
        public String? BrazilPortuguese { get; set; }

    }
}
