/*
 * Maps one row of a table of sections to a partial class with the same columns as EXT_GUS_S30245:
 * identifiers, two nullable integers, an owner text, nullable double measurements and localized
 * names. The difference lies in the length limits, which are 254 rather than 255 for both
 * identifiers and for the last four language columns. Key makes SectionName alone the primary key.
 * Column maps each property whose stored name holds spaces, parentheses or equal signs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public partial class EXT_GUS_S30245_3
    {
        /// <summary>
        /// StandardName allows 254 characters, so a 255-character name that EXT_GUS_S30245 accepts
        /// fails StringLength validation here.
        /// </summary>
        [StringLength(254)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName is the only key, also capped at 254 characters. Each value may appear once,
        /// whatever its StandardName, and it must be set before saving.
        /// </summary>
        [StringLength(254)]
        [Key]
        public string SectionName { get; set; }
        /// <summary>
        /// Both integers are nullable, so an empty field reads back as null rather than 0.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText is capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The Column string names the stored field exactly. Each space or parenthesis becomes an
        /// underscore in the property name, giving h__Profile_height_.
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
        /// With no Column attribute, the property maps to a field of the same name.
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
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }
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
        /// <summary>
        /// " = " is three characters, hence the three underscores after A.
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
        /// Nineteen language columns, Deutsch through Romanian, allow 64 characters each.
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
        /// SpanishAmericas and Hungarian allow 255 characters, one more than the four columns after
        /// them.
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; }
        [StringLength(255)]
        public string Hungarian { get; set; }
        /// <summary>
        /// TraditionalChinese, Bulgarian, Turkish and BrazilPortuguese allow 254 characters. Text
        /// that fits the 255-character limit of the same columns in EXT_GUS_S30245 can therefore be
        /// rejected here.
        /// </summary>
        [StringLength(254)]
        public string TraditionalChinese { get; set; }
        [StringLength(254)]
        public string Bulgarian { get; set; }
        [StringLength(254)]
        public string Turkish { get; set; }
        [StringLength(254)]
        public string BrazilPortuguese { get; set; }
    }
}
