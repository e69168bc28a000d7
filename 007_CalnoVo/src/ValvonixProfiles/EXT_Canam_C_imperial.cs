/*
 * Maps one row of a section table onto a plain object: a section's names, its numeric dimensions
 * and section properties, and its display names in many languages. The DataAnnotations attributes
 * hold all of the mapping rules. Key picks the primary key, Column links each C# name to a stored
 * column whose name contains spaces and punctuation, and StringLength caps text lengths. There is
 * no logic, and every property is a nullable auto-property, so a missing value reads as null
 * rather than zero or an empty string.
 */
namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// EXT_Canam_C_metric below declares the same properties with the same attributes, so a column
    /// added, renamed or resized here does not reach that class unless it is changed as well.
    /// </summary>
    public class EXT_Canam_C_imperial
    {
        /// <summary>
        /// StringLength(255) gives DataAnnotations validators a maximum length, and EF Core uses it
        /// as the column's size; a 256-character name fails validation, while null passes because
        /// the attribute does not demand a value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// Key makes SectionName the primary key, so SectionName alone identifies a row, not
        /// StandardName. Two sections with the same SectionName under different standards would
        /// collide. Although the type is nullable, a tracked entity still needs a non-null, unique
        /// value here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved have no Column attribute, so they read columns named exactly
        /// after the properties.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText has the tightest cap in the class: a 15-character value passes and a
        /// 16-character one fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Column binds this property to the stored column "h (Profile height)". Renaming the
        /// property leaves that binding in place, but editing the string points the property at a
        /// different column.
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
        /// H2 has no Column attribute, unlike its neighbours, so its column name is taken from the
        /// property name as written.
        /// </summary>
        public double? H2 { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// This class has two area columns, "A(F) Area" here and "A = Sectional Area" further down.
        /// They are separate properties, and nothing in this class derives one from the other or
        /// keeps them equal.
        /// </summary>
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
        public double? r2 { get; set; }
        /// <summary>
        /// Profile type is held as double?, not as an integer or text, so any comparison against it
        /// works on floating-point values.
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
        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// These long descriptive column names must match the stored names character for character,
        /// including the spaces around "=" and "-". A mismatch makes the generated query reference
        /// a column that does not exist.
        /// </summary>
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
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// The sup and inf variants of Wy and Wz differ only by that word in the column name, so
        /// each pair maps to two distinct columns.
        /// </summary>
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
        /// From Deutsch through Romanian, each language name is capped at 64 characters.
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
        /// From SpanishAmericas to the end the cap rises to 255. A 100-character name therefore
        /// fits these columns but fails validation in the 64-character ones above.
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
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
