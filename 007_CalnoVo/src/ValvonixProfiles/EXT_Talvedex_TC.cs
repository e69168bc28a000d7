/*
 * Describes one row of a table keyed by section name. It holds text fields, a set of dimension
 * columns (heights, widths, thicknesses, radii, hole spacings, slopes and a profile type), area
 * and surface values, sectional property values and per-language text columns. It has no methods:
 * [Key], [StringLength] and [Column] attributes carry the key choice, the length caps and the
 * mapping of property names onto column names that contain spaces or symbols. Every property is
 * nullable and starts as null. The leading text columns, the sectional block and the language
 * columns repeat EXT_Talvedex_Setout and EXT_Talvedex_Z exactly, while the dimension columns are
 * specific to this class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each instance is one row. The columns from h through H4 are the part that differs from the
    /// other two classes.
    /// </summary>
    public class EXT_Talvedex_TC
    {
        [StringLength(255)]
        public string? StandardName { get; set; } = default!;
        /// <summary>
        /// SectionName alone is the key, so rows from different standards must not reuse a section
        /// name.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; } = default!;
        /// <summary>
        /// Standards and Reserved have no [Column] attribute and map to columns of their own names.
        /// </summary>
        public int? Standards { get; set; } = default!;
        public int? Reserved { get; set; } = default!;
        /// <summary>
        /// OwnerText is capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; } = default!;
        /// <summary>
        /// The property name follows the column text with each parenthesis and space turned into an
        /// underscore: "h (Profile height)" becomes h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; } = default!;
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; } = default!;
        /// <summary>
        /// This column, "ts (s) Web thickness", is separate from the "ts (s)" column mapped by
        /// ts__s_ further down. Each property reads and writes only its own column.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; } = default!;
        /// <summary>
        /// "r1 (r)" has a [Column] attribute, while r2 on the next line has none, so r2 maps to a
        /// column literally named r2.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; } = default!;
        public double? r2 { get; set; } = default!;
        /// <summary>
        /// EX__ey_ maps to "EX (ey)" and EY__ex_ to "EY (ex)". These are distinct from the plain EX
        /// and EY properties below, which map to columns named EX and EY.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; } = default!;
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; } = default!;
        /// <summary>
        /// The three flange-hole columns w1 to w3 share one pattern and differ only in the digit.
        /// </summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; } = default!;
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; } = default!;
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; } = default!;
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; } = default!;
        /// <summary>
        /// EX and EY have no [Column] attribute, so they map to columns named EX and EY, separate
        /// from "EX (ey)" and "EY (ex)" above.
        /// </summary>
        public double? EX { get; set; } = default!;
        public double? EY { get; set; } = default!;
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; } = default!;
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; } = default!;
        /// <summary>
        /// "ts (s)" maps here to ts__s_; it is not the same column as "ts (s) Web thickness".
        /// </summary>
        [Column("ts (s)")]
        public double? ts__s_ { get; set; } = default!;
        /// <summary>
        /// Profile_type is stored as a nullable double, so code reading it gets a floating-point
        /// value, not an int or text.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; } = default!;
        /// <summary>
        /// "H1 (r3)" carries a parenthetical, but H2 and c on the lines that follow have none and
        /// map to columns with their own names.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; } = default!;
        public double? H2 { get; set; } = default!;
        public double? c { get; set; } = default!;
        /// <summary>
        /// In this class the slope columns are named "H3 (Flange slope)" and "H4 (Web slope)".
        /// EXT_Talvedex_Z maps its H3 and H4 to plain "H3" and "H4" columns, so values copied
        /// between the classes must go through these property names.
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; } = default!;
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; } = default!;
        /// <summary>
        /// From here through "Iw", the block matches the other two classes column for column. A " =
        /// " in the column text becomes three underscores in the property name, as in
        /// A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; } = default!;
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; } = default!;
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; } = default!;
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; } = default!;
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; } = default!;
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; } = default!;
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; } = default!;
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; } = default!;
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; } = default!;
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; } = default!;
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; } = default!;
        /// <summary>
        /// This column and the next differ only in "sup" and "inf" and are separate columns.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } = default!;
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } = default!;
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } = default!;
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } = default!;
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; } = default!;
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; } = default!;
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; } = default!;
        /// <summary>
        /// From Deutsch to Romanian, the nineteen language columns are capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; } = default!;
        [StringLength(64)]
        public string? English { get; set; } = default!;
        [StringLength(64)]
        public string? Nederlands { get; set; } = default!;
        [StringLength(64)]
        public string? Francais { get; set; } = default!;
        [StringLength(64)]
        public string? Cesky { get; set; } = default!;
        [StringLength(64)]
        public string? Russian { get; set; } = default!;
        [StringLength(64)]
        public string? Polish { get; set; } = default!;
        [StringLength(64)]
        public string? USFrench { get; set; } = default!;
        [StringLength(64)]
        public string? USEnglish { get; set; } = default!;
        [StringLength(64)]
        public string? EnglishInternational { get; set; } = default!;
        [StringLength(64)]
        public string? Spanish { get; set; } = default!;
        [StringLength(64)]
        public string? Italian { get; set; } = default!;
        [StringLength(64)]
        public string? Chinese { get; set; } = default!;
        [StringLength(64)]
        public string? Japanese { get; set; } = default!;
        [StringLength(64)]
        public string? Greek { get; set; } = default!;
        [StringLength(64)]
        public string? SouthAfrica { get; set; } = default!;
        [StringLength(64)]
        public string? Portuguese { get; set; } = default!;
        [StringLength(64)]
        public string? Indian { get; set; } = default!;
        [StringLength(64)]
        public string? Romanian { get; set; } = default!;
        /// <summary>
        /// The last six language columns, from SpanishAmericas to BrazilPortuguese, allow 255
        /// characters.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; } = default!;
        [StringLength(255)]
        public string? Hungarian { get; set; } = default!;
        [StringLength(255)]
        public string? TraditionalChinese { get; set; } = default!;
        [StringLength(255)]
        public string? Bulgarian { get; set; } = default!;
        [StringLength(255)]
        public string? Turkish { get; set; } = default!;
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; } = default!;

    }
}
