/*
 * Maps one row of a section-profile table to an object with data annotations and nothing else.
 * Each nullable property is one column, and SectionName is the sole key. Many column names here
 * include a parenthesised note, for example "U (Lateral surface)", and the Column attribute
 * preserves that note while the property name turns spaces and parentheses into underscores. The
 * numeric columns come first and the 25 text columns follow.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Because every property is nullable, an empty cell can be stored as null, and code using a
    /// number must check for that first.
    /// </summary>
    public class EXT_ZenreNia_EB_Cleat
    {
        [StringLength(255)]
        public String? StandardName { get; set; }

        /// <summary>
        /// SectionName is the only Key, so two rows with the same section name cannot both be
        /// stored where the key is enforced.
        /// </summary>
        [Key, StringLength(255)]
        public String? SectionName { get; set; }

        public Int32? Standards { get; set; }

        public Int32? Reserved { get; set; }

        /// <summary>
        /// OwnerText takes at most 15 characters, so a 16-character value fails validation.
        /// </summary>
        [StringLength(15)]
        public String? OwnerText { get; set; }

        [Column("h (Profile height)")]
        public Double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public Double? b__Profile_width_ { get; set; }

        /// <summary>
        /// "ts (s) Web thickness" becomes ts__s__Web_thickness because the space, opening
        /// parenthesis, closing parenthesis and following space each turn into an underscore.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public Double? ts__s__Web_thickness { get; set; }

        /// <summary>
        /// "r1 ( r )" has spaces inside the parentheses as well, which gives three underscores
        /// before r and two after it.
        /// </summary>
        [Column("r1 ( r )")]
        public Double? r1___r__ { get; set; }

        public Double? r2 { get; set; }

        [Column("EX (ey)")]
        public Double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public Double? EY__ex_ { get; set; }

        [Column("w1 (Flange holes)")]
        public Double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public Double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public Double? w3__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public Double? A_F__Area { get; set; }

        /// <summary>
        /// EX and EY bind to columns named exactly "EX" and "EY", which are separate from the "EX
        /// (ey)" and "EY (ex)" columns above, so the two pairs can hold different values.
        /// </summary>
        public Double? EX { get; set; }

        public Double? EY { get; set; }

        /// <summary>
        /// Removing Column here would bind to a column named U__Lateral_surface_, not the stored "U
        /// (Lateral surface)".
        /// </summary>
        [Column("U (Lateral surface)")]
        public Double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public Double? G__weight_per_meter_ { get; set; }

        [Column("tg (t)")]
        public Double? tg__t_ { get; set; }

        [Column("Profile type")]
        public Double? Profile_type { get; set; }

        /// <summary>
        /// H1 is stored under "H1 (r3)", while H2 and c have no attribute and use their own names.
        /// </summary>
        [Column("H1 (r3)")]
        public Double? H1__r3_ { get; set; }

        public Double? H2 { get; set; }

        public Double? c { get; set; }

        [Column("H3 (Flange slope)")]
        public Double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public Double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// Each "symbol = description" column maps the same way, so "A = Sectional Area" becomes
        /// A___Sectional_Area.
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
        /// From SpanishAmericas on, the six remaining language columns allow 255 characters.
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
