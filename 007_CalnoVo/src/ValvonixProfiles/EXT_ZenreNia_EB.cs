/*
 * Maps one row of a section-profile table to an object using data annotations only. Each nullable
 * property is a column, and SectionName is the single key that identifies a row. Properties with a
 * Column attribute bind to the quoted name, and the others bind by their own names. Dimension
 * columns such as h1 to h7 and b1 to b4 precede the computed section values, and the file ends
 * with 25 language text columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// No property has a default or a constraint beyond its attributes, so a new instance is
    /// entirely null until filled.
    /// </summary>
    public class EXT_ZenreNia_EB
    {
        [StringLength(255)]
        public String? StandardName { get; set; }

        /// <summary>
        /// SectionName is the only Key, and its 255-character cap applies to the key value as well,
        /// so a 256-character name fails validation before it can identify a row.
        /// </summary>
        [Key, StringLength(255)]
        public String? SectionName { get; set; }

        public Int32? Standards { get; set; }

        public Int32? Reserved { get; set; }

        /// <summary>
        /// OwnerText is capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public String? OwnerText { get; set; }

        /// <summary>
        /// Column keeps the stored name "h (Profile height)", while the property name replaces each
        /// space and parenthesis with an underscore.
        /// </summary>
        [Column("h (Profile height)")]
        public Double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public Double? b__Profile_width_ { get; set; }

        [Column("s (Web thickness)")]
        public Double? s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public Double? t__Flange_thickness_ { get; set; }

        /// <summary>
        /// r1 and r2 bind to separate columns named after the properties, so each keeps its own
        /// value.
        /// </summary>
        public Double? r1 { get; set; }

        public Double? ex { get; set; }

        public Double? ey { get; set; }

        public Double? h1 { get; set; }

        public Double? h2 { get; set; }

        public Double? h3 { get; set; }

        public Double? h4 { get; set; }

        public Double? h5 { get; set; }

        public Double? h6 { get; set; }

        public Double? h7 { get; set; }

        public Double? b1 { get; set; }

        public Double? b2 { get; set; }

        public Double? b3 { get; set; }

        public Double? b4 { get; set; }

        /// <summary>
        /// "A(F)" and "A(F) Area" are two distinct columns, and A_F_ and A_F__Area must stay apart.
        /// </summary>
        [Column("A(F)")]
        public Double? A_F_ { get; set; }

        [Column("EX (ez)")]
        public Double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public Double? EY__ex_ { get; set; }

        public Double? U { get; set; }

        public Double? G { get; set; }

        public Double? r2 { get; set; }

        [Column("Profile type")]
        public Double? Profile_type { get; set; }

        public Double? w1 { get; set; }

        public Double? w2 { get; set; }

        public Double? w3 { get; set; }

        [Column("A(F) Area")]
        public Double? A_F__Area { get; set; }

        /// <summary>
        /// In the "symbol = description" columns, each space, equals sign or hyphen becomes an
        /// underscore, so "Wy-pl = y - plastic section modulus" maps to
        /// Wy_pl___y___plastic_section_modulus.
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

        /// <summary>
        /// The sup and inf columns for Wy and Wz differ only in that word, so the property names
        /// must keep it to stay unique.
        /// </summary>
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
        /// These 19 language columns allow 64 characters each.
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
        /// The last six language columns allow 255 characters, so text that fits here may fail
        /// validation in the 64-character columns above.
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
