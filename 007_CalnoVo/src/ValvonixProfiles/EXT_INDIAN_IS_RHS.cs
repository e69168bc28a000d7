/*
 * Declares the row shape of a table of section profiles keyed by SectionName. Each row holds
 * identifying text, nullable numeric dimension and property columns, and one text column per
 * language. The attributes carry the whole mapping: [Column] binds a property to a stored column
 * name that contains spaces and punctuation, [Key] marks the identity column, and
 * [StringLength(255)] caps every text value. The class has no behavior and no constructor, so any
 * property left unset stays null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_INDIAN_IS_RHS
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName, not StandardName, is the key, so a section name can appear only once in the
        /// table even if two standards use it.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are double? here, but the round-profile class types the same
        /// columns as int?, so values moved between the classes need a conversion.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        [StringLength(255)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Each property name is the column name with spaces and punctuation turned into
        /// underscores. The [Column] string must match the stored name exactly: renaming the
        /// property is harmless, but editing the string changes which column is read.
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
        /// Properties without [Column], such as r2, U, G, c, w1 to w3 and H2 to H4, map to a column
        /// with the same name as the property.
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
        /// Profile type is stored as a nullable double, so code that treats it as a category has to
        /// convert it first.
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
        /// From here on, several computed values are strings: Yg, Zg, Ix, Iyz, Alpha, Avy, Avz, Wx,
        /// the inf moduli and Iw. Iy, Iz, the sup moduli and the plastic moduli stay double?.
        /// Numeric use of a string column needs parsing, and the caller must handle a null or
        /// non-numeric value.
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
        /// The sup variant of each elastic modulus is double?, while the inf variant just below is
        /// a string, so the two cannot be compared without parsing.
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
        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Each property from here to the end holds the row's text in one language. All of them are
        /// nullable and capped at 255 characters, and none has [Column], so a new language needs a
        /// new property and a column of the same name.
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
        /// Turkish and BrazilPortuguese close the language list. As with the others, the property
        /// name is the column name, so renaming either property changes the column it maps to.
        /// </summary>
        [StringLength(255)]
        public string Turkish { get; set; }
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
