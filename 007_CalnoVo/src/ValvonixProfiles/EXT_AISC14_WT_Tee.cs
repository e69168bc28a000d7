/*
 * Maps one row of a table of WT tee profiles onto a property bag through data annotations. Key
 * makes SectionName the primary key, Column ties properties to stored names that are not valid
 * identifiers, and StringLength caps every string at 255 characters. All numeric properties are
 * nullable, so empty cells load as null and callers must test HasValue. Several slope, radius and
 * section-modulus properties are typed int? rather than double?, so they can hold only whole
 * numbers. The class has no logic or state beyond its properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_AISC14_WT_Tee
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// Key makes SectionName the primary key, so each row needs a distinct section name of at
        /// most 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are double? here but int? in the S-shape class, so shared code
        /// that reads both must convert between them.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        [StringLength(255)]
        public string OwnerText { get; set; }
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// "EX (ey)" and the later "EX (ez)" are two separate columns with separate properties, and
        /// only the suffix tells them apart, so both Column strings must stay exact.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// r2, r3 and the slopes H3 and H4 are int?, so a fractional value cannot be held through
        /// these properties.
        /// </summary>
        public int? r2 { get; set; }
        public int? r3 { get; set; }
        [Column("H3 (Flange slope)")]
        public int? H3__Flange_slope_ { get; set; }
        /// <summary>
        /// This class alone among the three maps a web-slope column under H4, while the other two
        /// map a plain H4 column by property name.
        /// </summary>
        [Column("H4 (Web slope)")]
        public int? H4__Web_slope_ { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// The lateral-surface column has a descriptive stored name and needs this Column
        /// attribute, while the S and W classes map a column named U by property name.
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        /// <summary>
        /// H2 is int? here, double? in the S-shape class and string in the wide-flange class.
        /// </summary>
        public int? H2 { get; set; }
        public double? c { get; set; }
        /// <summary>
        /// w3 maps by its property name to a column called "w3", unlike the S and W classes, which
        /// map w3 to "w3 (Flange holes)".
        /// </summary>
        public double? w3 { get; set; }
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
        /// <summary>
        /// Iyz, Alpha, Avy, Wx, Wz inf and Iw are int? while their neighbours are double?. Mixing
        /// the two types in arithmetic lifts the result to double?, and a null on either side makes
        /// the result null. For example, Avy null plus Avz 2.5 gives null.
        /// </summary>
        [Column("Iyz = Centrifugal Moment")]
        public int? Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public int? Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        public int? Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// Wz inf is int? while Wz sup just above is double?, so comparing them promotes the int
        /// side to double?.
        /// </summary>
        [Column("Wz = z inf - elastic section modulus")]
        public int? Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public int? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// SortOrder maps by property name and is nullable, so a row may carry no order value.
        /// </summary>
        public double? SortOrder { get; set; }
        /// <summary>
        /// The language columns are free text, each capped at 255 characters. StringLength lets
        /// null through and fails validation only for longer values.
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
        [StringLength(255)]
        public string Turkish { get; set; }
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
