/*
 * Holds one row of a third cross-section table as a plain class with no behaviour. It is read and
 * written property by property, with no shared state or call order. SectionName is the key, text
 * is length-capped, and all numbers are nullable so missing cells stay null. Bracketed Column
 * strings map properties to column names with spaces and symbols, so editing such a string moves
 * the property to a different column. SortOrder is the one integer column among the geometry
 * values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Same layout as EXT_Mivira_TPN, plus one SortOrder column placed among the geometry fields.
    /// </summary>
    public class EXT_Mivira_TPP
    {
        /// <summary>
        /// StandardName is neither key nor Required, so it may repeat across rows or be null.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName is the only key, so a section name may appear in at most one row of this
        /// table whatever its standard.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved stay null for empty cells, and .Value on either throws when it
        /// holds no value.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText fails validation beyond 15 characters.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The stored column name includes the space and parentheses, and this string must match it
        /// character for character.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }

        public double? ex { get; set; }

        public double? ey { get; set; }

        /// <summary>
        /// As in EXT_Mivira_TPN, the down radius, height and width set comes before the up set,
        /// with matching suffix numbers.
        /// </summary>
        public double? r1down { get; set; }

        public double? r2down { get; set; }

        public double? r3down { get; set; }

        public double? h1down { get; set; }

        public double? h2down { get; set; }

        public double? h3down { get; set; }

        public double? b1down { get; set; }

        public double? b2down { get; set; }

        public double? r1up { get; set; }

        public double? r2up { get; set; }

        public double? r3up { get; set; }

        public double? h1up { get; set; }

        public double? h2up { get; set; }

        public double? h3up { get; set; }

        public double? b1up { get; set; }

        public double? b2up { get; set; }

        [Column("A(F)")]
        public double? A_F_ { get; set; }

        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        public double? U { get; set; }

        public double? G { get; set; }

        /// <summary>
        /// Profile type is a double, so cast it before using it as an integer code.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? w1 { get; set; }

        public double? w2 { get; set; }

        public double? w3 { get; set; }

        /// <summary>
        /// SortOrder is a nullable int. In-memory OrderBy with the default comparer places null
        /// before any number, so a row without a SortOrder sorts first, not last.
        /// </summary>
        public int? SortOrder { get; set; }

        /// <summary>
        /// Every computed value is nullable, so a row holding only geometry loads with these as
        /// null.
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

        /// <summary>
        /// Only the y or z letter and the word sup or inf separate the four elastic-modulus column
        /// names, and each must stay unique to bind to its own column.
        /// </summary>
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
        /// Language columns through Romanian are capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }

        [StringLength(64)]
        public string English { get; set; }

        [StringLength(64)]
        public string Nederlands { get; set; }

        [StringLength(64)]
        public string Francais { get; set; }

        [StringLength(64)]
        public string Cesky { get; set; }

        [StringLength(64)]
        public string Russian { get; set; }

        [StringLength(64)]
        public string Polish { get; set; }

        [StringLength(64)]
        public string USFrench { get; set; }

        [StringLength(64)]
        public string USEnglish { get; set; }

        [StringLength(64)]
        public string EnglishInternational { get; set; }

        [StringLength(64)]
        public string Spanish { get; set; }

        [StringLength(64)]
        public string Italian { get; set; }

        [StringLength(64)]
        public string Chinese { get; set; }

        [StringLength(64)]
        public string Japanese { get; set; }

        [StringLength(64)]
        public string Greek { get; set; }

        [StringLength(64)]
        public string SouthAfrica { get; set; }

        [StringLength(64)]
        public string Portuguese { get; set; }

        [StringLength(64)]
        public string Indian { get; set; }

        [StringLength(64)]
        public string Romanian { get; set; }

        /// <summary>
        /// From SpanishAmericas on, the cap is 255, so text that fits a 64-character column also
        /// fits these.
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; }

        [StringLength(255)]
        public string Hungarian { get; set; }

        [StringLength(255)]
        public string TraditionalChinese { get; set; }

        [StringLength(255)]
        public string Bulgarian { get; set; }

        [StringLength(255)]
        public string Turkish { get; set; }

        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
