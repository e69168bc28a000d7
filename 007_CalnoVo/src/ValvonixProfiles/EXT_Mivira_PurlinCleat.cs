/*
 * Describes one row of a table of records keyed by section name, holding dimensions, section
 * properties and per-language names. Its shared columns bind like those of EXT_Mivira_L_Comp and
 * EXT_Mivira_PJR, but the dimension set differs: it has dy, h0, h2 to h8, b, b2 to b8, l, e and
 * s1, and no Profile_type, w or r columns. The DataAnnotations attributes give a mapper the key,
 * text limits and exact column names. Every property but the key is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
        public class EXT_Mivira_PurlinCleat
    {

        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName is the primary key and the only required value, limited to 255 characters. A
        /// second record with the same name refers to the same row.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText is capped at 15 characters; a longer string fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        public double? dy { get; set; }
        public double? h8 { get; set; }
        public double? b { get; set; }
        /// <summary>
        /// The long column name for s1 maps to a property in which each space and bracket becomes
        /// an underscore.
        /// </summary>
        [Column("s1 (diameter of the beam at the vertical axes)")]
        public double? s1__diameter_of_the_beam_at_the_vertical_axes_ { get; set; }
        public double? l { get; set; }
        public double? h0 { get; set; }
        public double? e { get; set; }
        public double? h2 { get; set; }
        public double? h3 { get; set; }
        public double? h4 { get; set; }
        public double? h5 { get; set; }
        public double? h6 { get; set; }
        public double? h7 { get; set; }
        public double? b2 { get; set; }
        public double? b3 { get; set; }
        public double? b4 { get; set; }
        public double? b5 { get; set; }
        public double? b6 { get; set; }
        public double? b7 { get; set; }
        public double? b8 { get; set; }
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        /// <summary>
        /// This column is written "EY(ex)" with no space, so the property is EY_ex_ with one
        /// underscore, not EY__ex_ as in the other two classes. Code that copies values between
        /// these types by property name has to account for that difference.
        /// </summary>
        [Column("EY(ex)")]
        public double? EY_ex_ { get; set; }
        public double? U { get; set; }
        public double? G { get; set; }
        /// <summary>
        /// "A = Sectional Area" maps to A___Sectional_Area. The spaces and the equals sign each
        /// turn into one underscore.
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
        /// <summary>
        /// The dash in "Wy-pl" and "Wz-pl" becomes a single underscore in the property name.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Language names from Deutsch to Romanian are limited to 64 characters.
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
        /// This column and the five after it allow 255 characters.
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
