/*
 * Maps each row of a section table to a plain class with data annotations and no behaviour.
 * SectionName alone is the key, and every other value is nullable, so a row can leave any
 * dimension, section property or translation empty. Column attributes tie properties to column
 * names that contain spaces, parentheses, equals signs and hyphens. Properties without one take
 * the column named exactly like the property, so renaming such a property also renames the column
 * it reads.
 */
namespace CalnoVo.ValvonixProfiles
{
    public class zzzObsolete_EXT_Metalform_Z
    {
        /// <summary>
        /// StandardName is capped at 255 characters and is not part of the key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName is the only key, so two rows with the same section name but different
        /// StandardName values count as the same entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are nullable ints, so an empty column reads back as null rather
        /// than zero.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText is limited to 15 characters, much shorter than the name columns, so a longer
        /// value fails the length check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The string in each Column attribute is the stored column name and must match it
        /// character for character; the C# property name can change freely as long as the attribute
        /// stays.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; }

        /// <summary>
        /// The column name has two spaces between "s" and the parenthesis, and the property name
        /// has three underscores to match; both spaces must stay in the attribute or it points at a
        /// different column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("s  (overall thickness)")]
        public double? s___overall_thickness_ { get; set; }

        /// <summary>
        /// EX and EY have no Column attribute and map by convention to columns named "EX" and "EY".
        /// These are separate from EX__ey_ and EY__ex_ further down, which read the columns "EX
        /// (ey)" and "EY (ex)".
        /// </summary>
        public double? EX { get; set; }

        public double? EY { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; }

        /// <summary>
        /// The attribute text, including the spelling "horicontal", is the column name as stored,
        /// so it must stay as written even if the property is renamed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("hl2 (horicontal slope)")]
        public double? hl2__horicontal_slope_ { get; set; }

        /// <summary>
        /// From hNo1 through w2 the properties carry no attribute, so each reads the column of the
        /// same name, and a null means the row leaves that value empty.
        /// </summary>
        public double? hNo1 { get; set; }

        public double? rNo1 { get; set; }

        public double? vNo1 { get; set; }

        public double? hNo2 { get; set; }

        public double? rNo2 { get; set; }

        public double? vNo2 { get; set; }

        public double? wv1 { get; set; }

        public double? wsv1 { get; set; }

        public double? wsh1 { get; set; }

        public double? wv2 { get; set; }

        public double? wsv2 { get; set; }

        public double? wsh2 { get; set; }

        public double? w1 { get; set; }

        public double? w2 { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// EX__ey_ and EY__ex_ are distinct from the plain EX and EY properties above; the two
        /// pairs are mapped to four different columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? t { get; set; }

        public double? r2 { get; set; }

        /// <summary>
        /// Profile_type is held as a nullable double rather than an int or string, so callers
        /// comparing it must handle null and floating-point values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? c { get; set; }

        public double? w3 { get; set; }

        public double? H3 { get; set; }

        public double? H4 { get; set; }

        public double? wvMid { get; set; }

        public double? wb { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// Property names follow the column text with each non-identifier character replaced by an
        /// underscore. For example, "A = Sectional Area" has a space, an equals sign and a space
        /// before "Sectional", so it becomes A___Sectional_Area with three underscores.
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

        [System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The y and z elastic modulus columns come in pairs whose names differ only in "sup" and
        /// "inf", so each pair needs its own property and attribute.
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
        /// These string properties, named after languages, hold up to 64 characters each, from
        /// Deutsch through Romanian.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Deutsch { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string English { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Nederlands { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Francais { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Cesky { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Russian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Polish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string USFrench { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string USEnglish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string EnglishInternational { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Spanish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Italian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Chinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Japanese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Greek { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SouthAfrica { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Portuguese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Indian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Romanian { get; set; }

        /// <summary>
        /// From SpanishAmericas to the end, the language columns allow 255 characters instead of
        /// 64.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SpanishAmericas { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Hungarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TraditionalChinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Bulgarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Turkish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
