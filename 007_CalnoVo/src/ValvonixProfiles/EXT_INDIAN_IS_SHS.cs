/*
 * Declares the row shape of a second table of section profiles. Its properties, types, column
 * names and length limits match the RHS class column for column. [Key] on SectionName sets the
 * identity, [Column] binds properties to stored names with spaces and punctuation, and
 * [StringLength(255)] caps all text. The two classes share no base type, so a column change must
 * be made in both by hand to keep them matching.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_INDIAN_IS_SHS
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// Uniqueness is by SectionName only, so loading two rows with the same section name under
        /// different standard names breaks the key.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// These are double? as in the RHS class, not int? as in the round class.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        [StringLength(255)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The [Column] string is the stored name; the property name only changes spaces and
        /// punctuation to underscores, so the string, not the property, decides which column is
        /// read.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// Without [Column], r2, U, G, c, w1 to w3 and H2 to H4 map to columns with the same names
        /// as the properties.
        /// </summary>
        public double? r2 { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        public double? U { get; set; }
        public double? G { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// Profile type is a nullable double, not text or an enum, so it must be converted before
        /// it is used as a category.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        public double? H3 { get; set; }
        public double? H4 { get; set; }
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        /// <summary>
        /// Yg, Zg and Ix are strings here. Any arithmetic on them needs parsing, and null or
        /// non-numeric text must be handled first.
        /// </summary>
        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string Zg___z___Gravity_center { get; set; }
        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// Wy sup is double?, but Wy inf just below is a string. The same split applies to Wz, so
        /// the sup and inf moduli cannot be compared directly.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        /// <summary>
        /// Iw is the last computed column and is also stored as text, unlike Iw in the round class,
        /// which is double?.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The localized names begin here: one nullable column per language, each capped at 255
        /// characters and named after its property.
        /// </summary>
        [StringLength(255)]
        public string Deutsch { get; set; }
        [StringLength(255)]
        public string English { get; set; }
        [StringLength(255)]
        public string Nederlands { get; set; }
        [StringLength(255)]
        public string Francais { get; set; }
        [StringLength(255)]
        public string Cesky { get; set; }
        [StringLength(255)]
        public string Russian { get; set; }
        [StringLength(255)]
        public string Polish { get; set; }
        [StringLength(255)]
        public string USFrench { get; set; }
        [StringLength(255)]
        public string USEnglish { get; set; }
        [StringLength(255)]
        public string EnglishInternational { get; set; }
        [StringLength(255)]
        public string Spanish { get; set; }
        [StringLength(255)]
        public string Italian { get; set; }
        [StringLength(255)]
        public string Chinese { get; set; }
        [StringLength(255)]
        public string Japanese { get; set; }
        [StringLength(255)]
        public string Greek { get; set; }
        [StringLength(255)]
        public string SouthAfrica { get; set; }
        [StringLength(255)]
        public string Portuguese { get; set; }
        [StringLength(255)]
        public string Indian { get; set; }
        [StringLength(255)]
        public string Romanian { get; set; }
        [StringLength(255)]
        public string SpanishAmericas { get; set; }
        [StringLength(255)]
        public string Hungarian { get; set; }
        [StringLength(255)]
        public string TraditionalChinese { get; set; }
        [StringLength(255)]
        public string Bulgarian { get; set; }
        /// <summary>
        /// Turkish and BrazilPortuguese are the last language columns. Adding a language means
        /// adding a property here and in the RHS class to keep the two shapes identical.
        /// </summary>
        [StringLength(255)]
        public string Turkish { get; set; }
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
