/*
 * Maps each row of a second section table to an annotated plain class with no methods. It uses the
 * same keying, nullability and column-naming scheme as the previous class, but has a different set
 * of dimension columns plus a Source string. SectionName is the sole key; every numeric value is a
 * nullable double or int, and every text value has a length cap. Column attributes keep the stored
 * names exactly, while unannotated properties map to the column sharing their name.
 */
namespace CalnoVo.ValvonixProfiles
{
    public class zzzObsolete_EXT_Staba_C
    {
        /// <summary>
        /// StandardName is limited to 255 characters and plays no part in identifying a row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName is the only key property, so entities are told apart by section name alone,
        /// regardless of StandardName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are nullable, so a missing value arrives as null and callers must
        /// not assume zero.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText accepts at most 15 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Each Column string is the exact stored column name; editing it repoints the property,
        /// while renaming the property alone changes nothing in storage.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// For a column like "ts (s) Web thickness", the space, both parentheses and the next space
        /// each become an underscore. That gives ts__s__Web_thickness, with two underscores around
        /// the "s".
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// EY__ex_ reads "EY (ex)" and is distinct from EY1__ex_ below, which reads "EY1 (ex)".
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// H1__r3_ maps to "H1 (r3)", whereas H2 has no attribute and maps to a column named "H2".
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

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
        /// r2 has no attribute and maps by convention to a column named "r2", unlike r1__r_, which
        /// is mapped explicitly to "r1 (r)".
        /// </summary>
        public double? r2 { get; set; }

        /// <summary>
        /// Profile_type is a nullable double, so comparisons against it must allow for null and
        /// non-integral values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// The three "Flange holes" columns w1 to w3 and the two slope columns H3 and H4 are all
        /// optional, so each may be null for a given section.
        /// </summary>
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
        /// Source is a 50-character string column that appears in this class but not in the
        /// previous one.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Source { get; set; }

        /// <summary>
        /// The section property block maps column names containing "=", "-" and spaces. "Wy-pl = y
        /// - plastic section modulus", for example, becomes Wy_pl___y___plastic_section_modulus.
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
        /// The sup and inf columns for Wy and Wz differ only in that word, so each of the four has
        /// its own attribute to stay distinct.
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
        /// The language-named text columns hold up to 64 characters, from Deutsch through Romanian.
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
        /// The last six language columns, SpanishAmericas through BrazilPortuguese, allow up to 255
        /// characters.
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
