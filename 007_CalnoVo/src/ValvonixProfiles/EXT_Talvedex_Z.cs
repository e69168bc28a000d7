/*
 * Describes one row of a table keyed by section name. It holds text fields, a large group of
 * dimension columns, area and surface values, sectional property values and per-language text
 * columns. It has no methods: [Key], [StringLength] and [Column] attributes carry the key choice,
 * the length caps and the mapping of property names onto column names containing spaces, commas or
 * symbols. Properties without [Column] map to columns named exactly like the property. Every
 * property is nullable and starts as null. The leading text columns, the sectional block and the
 * language columns repeat EXT_Talvedex_Setout and EXT_Talvedex_TC, while the dimension columns
 * belong to this class alone.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each instance is one row. The columns from h through wb make up the part that differs from
    /// the other two classes.
    /// </summary>
    public class EXT_Talvedex_Z
    {
        [StringLength(255)]
        public string? StandardName { get; set; } = default!;
        /// <summary>
        /// SectionName is the only key column, so a section name identifies a row regardless of
        /// StandardName.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; } = default!;
        /// <summary>
        /// Standards and Reserved map to columns with their own names, since neither has a [Column]
        /// attribute.
        /// </summary>
        public int? Standards { get; set; } = default!;
        public int? Reserved { get; set; } = default!;
        /// <summary>
        /// OwnerText is capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; } = default!;
        /// <summary>
        /// Each parenthesis and space becomes an underscore in the property name: "h (Profile
        /// height)" gives h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; } = default!;
        [Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; } = default!;
        [Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; } = default!;
        /// <summary>
        /// The column text has two spaces after "s", which is why the property name has three
        /// underscores before "overall". The mapped name must keep both spaces to match.
        /// </summary>
        [Column("s  (overall thickness)")]
        public double? s___overall_thickness_ { get; set; } = default!;
        /// <summary>
        /// These plain EX and EY columns are separate from the "EX (ey)" and "EY (ex)" columns
        /// mapped by EX__ey_ and EY__ex_ further down.
        /// </summary>
        public double? EX { get; set; } = default!;
        public double? EY { get; set; } = default!;
        /// <summary>
        /// The comma in the column text also becomes an underscore, so "h1 (vertical height, upper
        /// flange)" yields h1__vertical_height__upper_flange_.
        /// </summary>
        [Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; } = default!;
        /// <summary>
        /// The quoted column name is matched exactly as spelled, so it must not be changed without
        /// changing the column too.
        /// </summary>
        [Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; } = default!;
        [Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; } = default!;
        [Column("hl2 (horicontal slope)")]
        public double? hl2__horicontal_slope_ { get; set; } = default!;
        /// <summary>
        /// These six properties form two groups of three, hNo, rNo and vNo, numbered 1 and 2. None
        /// has a [Column] attribute, so each maps to a column of the same name.
        /// </summary>
        public double? hNo1 { get; set; } = default!;
        public double? rNo1 { get; set; } = default!;
        public double? vNo1 { get; set; } = default!;
        public double? hNo2 { get; set; } = default!;
        public double? rNo2 { get; set; } = default!;
        public double? vNo2 { get; set; } = default!;
        /// <summary>
        /// The wv, wsv and wsh columns likewise come in two numbered sets, followed by w1 and w2.
        /// All of them use plain property-named columns.
        /// </summary>
        public double? wv1 { get; set; } = default!;
        public double? wsv1 { get; set; } = default!;
        public double? wsh1 { get; set; } = default!;
        public double? wv2 { get; set; } = default!;
        public double? wsv2 { get; set; } = default!;
        public double? wsh2 { get; set; } = default!;
        public double? w1 { get; set; } = default!;
        public double? w2 { get; set; } = default!;
        /// <summary>
        /// From here the area, "EX (ey)", "EY (ex)", surface and weight columns match the other two
        /// classes.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; } = default!;
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; } = default!;
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; } = default!;
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; } = default!;
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; } = default!;
        /// <summary>
        /// t and r2 carry no [Column] attribute and map to columns named t and r2.
        /// </summary>
        public double? t { get; set; } = default!;
        public double? r2 { get; set; } = default!;
        /// <summary>
        /// Profile_type is a nullable double here as in EXT_Talvedex_TC.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; } = default!;
        /// <summary>
        /// c, w3, H3, H4, wvMid and wb map to columns with their own names. H3 and H4 here are
        /// plain columns, whereas EXT_Talvedex_TC maps its H3 and H4 values to "H3 (Flange slope)"
        /// and "H4 (Web slope)".
        /// </summary>
        public double? c { get; set; } = default!;
        public double? w3 { get; set; } = default!;
        public double? H3 { get; set; } = default!;
        public double? H4 { get; set; } = default!;
        public double? wvMid { get; set; } = default!;
        public double? wb { get; set; } = default!;
        /// <summary>
        /// "r1 (r)" maps to r1__r_, the same column name EXT_Talvedex_TC uses. In this class it
        /// comes after the w columns rather than beside r2.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; } = default!;
        /// <summary>
        /// From here through "Iw", the block matches the other two classes. A " = " in the column
        /// text becomes three underscores, as in A___Sectional_Area.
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
        /// The "sup" and "inf" forms of Wy and Wz are four separate columns.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } = default!;
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } = default!;
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } = default!;
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } = default!;
        /// <summary>
        /// The hyphen in "Wy-pl" becomes an underscore, giving Wy_pl___y___plastic_section_modulus.
        /// </summary>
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
        /// SpanishAmericas and the five columns after it allow 255 characters instead of 64.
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
