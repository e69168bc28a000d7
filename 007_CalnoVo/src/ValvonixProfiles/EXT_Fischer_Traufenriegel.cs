/*
 * Binds one row of another profile table to nullable properties, with SectionName as the primary
 * key and the same DataAnnotations mapping scheme. Most short dimension names such as r1, ex, h1
 * to h7, b1 to b4 and w1 to w3 carry no [Column] and bind to columns of the same name. Names with
 * spaces or brackets use [Column], with each such character turned into an underscore in the
 * property name. Several values that use long descriptive column names in the sibling entities
 * appear here under bare names, so column strings cannot be copied between these classes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    // EXT_Fischer_Traufenriegel.cs
    public class EXT_Fischer_Traufenriegel
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Primary key: section names are unique within the table, and this non-nullable string
        /// must be set before saving.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Nullable ints, so missing cells read as null rather than 0.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        /// <summary>
        /// Limited to 15 characters, unlike the 255 of the other identifier strings.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// "h (Profile height)" maps to h__Profile_height_: the space and the "(" each add an
        /// underscore, and ")" adds the last one.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        /// <summary>
        /// "s (Web thickness)" follows the same rule and becomes s__Web_thickness_; changing the
        /// attribute string moves the property to another column.
        /// </summary>
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }
        /// <summary>
        /// These bare names carry no [Column] and bind to identically named columns by convention.
        /// </summary>
        public double? r1 { get; set; }
        public double? ex { get; set; }
        public double? ey { get; set; }
        public double? h1 { get; set; }
        public double? h2 { get; set; }
        public double? h3 { get; set; }
        public double? h4 { get; set; }
        public double? h5 { get; set; }
        public double? h6 { get; set; }
        public double? h7 { get; set; }
        public double? b1 { get; set; }
        public double? b2 { get; set; }
        public double? b3 { get; set; }
        public double? b4 { get; set; }
        /// <summary>
        /// "A(F)" and "A(F) Area" further down are two separate columns: the short one becomes A_F_
        /// and the long one A_F__Area.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        /// <summary>
        /// The bracket here holds "ez", unlike "EX (ey)" in EXT_Fischer_C, so the property is
        /// EX__ez_.
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// U and G are bare columns here, while EXT_Fischer_C maps them as "U (Lateral surface)"
        /// and "G (weight per meter)".
        /// </summary>
        public double? U { get; set; }
        public double? G { get; set; }
        public double? r2 { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// Each section-property column from here on has " = " after its symbol, which turns into
        /// three underscores in the property name.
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
        /// <summary>
        /// Only "inf" versus "sup" tells this pair apart, in both the column string and the
        /// property name.
        /// </summary>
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
        /// The language-named columns up to Romanian are limited to 64 characters; longer values
        /// fail validation.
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
        /// From here the language-named columns allow 255 characters instead of 64.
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

}
