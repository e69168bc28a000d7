/*
 * Represents one row of a U-shaped profile table with the same layout as the other profile
 * classes: a string primary key, dimensions and radii, numbered parameters, section values and
 * per-language names. The class only carries data. [Column] attributes bind property names to
 * stored column names that contain spaces and punctuation, and [StringLength] limits text lengths.
 * Every numeric value is a nullable double or int, so an absent value stays null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_AISC_U_Cold
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName alone identifies a row, so looking up or saving a row depends on that name
        /// being unique across the table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Property names follow the column text with spaces and punctuation replaced. In "ts (s)
        /// Web thickness", the space, the opening parenthesis, the closing parenthesis and the next
        /// space each become one underscore, giving ts__s__Web_thickness.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// "EY (ex)" maps here, while the separate EY property further down has no attribute and
        /// maps to a column named EY. The two hold different stored values and are not
        /// interchangeable.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// r2 and r3 carry no attribute, so their column names equal the property names.
        /// </summary>
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        /// <summary>
        /// "A(F)" and "A(F) Area" are two distinct columns, bound to A_F_ and A_F__Area
        /// respectively.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        public double? EY { get; set; }
        public double? U { get; set; }
        public double? G { get; set; }
        /// <summary>
        /// These numbered properties map by name, so Paremeter8 binds to a column spelled exactly
        /// that way. Renaming any of them without adding a Column attribute would point it at a
        /// different column.
        /// </summary>
        public double? Paremeter8 { get; set; }
        public double? Parameter13 { get; set; }
        public double? Parameter14 { get; set; }
        public double? Parameter15 { get; set; }
        public double? Parameter17 { get; set; }
        public double? Parameter18 { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// SortOrder is a nullable integer column mapped by its own name. Nothing in this class
        /// reads or applies it.
        /// </summary>
        public int? SortOrder { get; set; }
        /// <summary>
        /// The section-value columns from here down use the same column texts as the other profile
        /// classes, so a property added to all of them must repeat the exact attribute text.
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
        /// Language names in this first group are limited to 64 characters.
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
        /// The last six language columns allow up to 255 characters, so their limits differ from
        /// the group above.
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
