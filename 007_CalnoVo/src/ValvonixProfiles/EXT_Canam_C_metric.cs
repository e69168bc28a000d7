/*
 * Gives EF Core a row type for a section table: an identifying name that serves as key, about
 * forty nullable numeric measurements and section properties, and one text column per language.
 * Every member and attribute matches EXT_Canam_C_imperial above, so both classes describe the same
 * column layout under different type names. Values move only through the auto-property setters and
 * getters, with no checks or conversions. Null stands for an absent value throughout.
 */
namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// The class has no constructor or methods, so a new instance starts with every property null
    /// until a query or caller fills it.
    /// </summary>
    public class EXT_Canam_C_metric
    {
        /// <summary>
        /// StandardName is limited to 255 characters, like SectionName, but it is not part of the
        /// key, so many rows may share it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// Key and StringLength both sit on SectionName, so the primary key is a string of at most
        /// 255 characters. Lookups by key compare this text, and a row loaded with null here cannot
        /// be tracked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SectionName { get; set; }
        /// <summary>
        /// Without Column attributes, Standards and Reserved map to columns named "Standards" and
        /// "Reserved".
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// A 15-character limit applies here, so "ABCDEFGHIJKLMNOP" (16 characters) is rejected by
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Column binds the property to "h (Profile height)". The C# name replaces each space and
        /// parenthesis with an underscore, which yields h__Profile_height_.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        /// <summary>
        /// H2 and r2 below keep their plain property names as column names because neither carries
        /// a Column attribute.
        /// </summary>
        public double? H2 { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// r2 is a bare double? with no mapping attribute, unlike r1, which maps to the column "r1
        /// (r)".
        /// </summary>
        public double? r2 { get; set; }
        /// <summary>
        /// The Profile type column is read as a floating-point number, so code that switches on it
        /// has to convert it first.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public double? Profile_type { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        /// <summary>
        /// "A = Sectional Area" is independent of "A(F) Area" above. Each reads its own column, and
        /// nothing here reconciles the two values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }
        /// <summary>
        /// Alpha is stored as a plain number, and this class gives no unit or range for it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// Each sup and inf modulus reads its own column, so code that needs both must read both
        /// properties.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The first language group, Deutsch through Romanian, holds names of at most 64 characters
        /// each.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Deutsch { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? English { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Nederlands { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Francais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Cesky { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Russian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Polish { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USFrench { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USEnglish { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? EnglishInternational { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Spanish { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Italian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Chinese { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Japanese { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Greek { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? SouthAfrica { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Portuguese { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Indian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Romanian { get; set; }
        /// <summary>
        /// SpanishAmericas starts the group with a 255-character limit, so text that fits here can
        /// still be too long for the 64-character columns above.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SpanishAmericas { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Hungarian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? TraditionalChinese { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Bulgarian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Turkish { get; set; }
        /// <summary>
        /// BrazilPortuguese is the last mapped column. Adding a language means adding a property
        /// with a matching column name here and in the imperial class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
