/*
 * Describes one record of angle profile data for a mapper that reads data annotations. Each public
 * property maps to one column, either by its own name or by the quoted name in its Column
 * attribute, and SectionName is the key. The class has no logic and only carries values between
 * the store and its readers. Dimensions and a few section values are nullable doubles, so an empty
 * cell arrives as null rather than zero. Many other section values are strings of up to 255
 * characters, which callers must convert before any arithmetic.
 */
namespace CalnoVo.ValvonixProfiles
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Plain property bag with no behaviour. Values are checked only when a validator or mapper
    /// reads the attributes.
    /// </summary>
    public class EXT_Korea_Angles
    {
        /// <summary>
        /// StringLength caps the text at 255 characters: DataAnnotations validation rejects longer
        /// values, and a schema built from these attributes sizes the column to match.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName alone is the key, so each stored row needs a distinct section name, and the
        /// name must fit within 255 characters like the other text columns.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are double? here but int? in the Channels class, so code that
        /// reads both classes cannot treat these columns the same way.
        /// </summary>
        public double? Standards { get; set; }

        public double? Reserved { get; set; }

        [StringLength(255)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The Column attribute binds the property to a column whose name contains spaces and
        /// brackets. The property can be renamed freely, but editing the quoted string breaks the
        /// mapping.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// "ts (s) Web thickness" and the later "ts (s)" are two separate columns, each mapped on
        /// its own.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

        /// <summary>
        /// "EX (ey)" and "EY (ex)" are text here. The plain EX and EY further down have no Column
        /// attribute and so map by convention to their own, different columns.
        /// </summary>
        [Column("EX (ey)")]
        [StringLength(255)]
        public string EX__ey_ { get; set; }

        [Column("EY (ex)")]
        [StringLength(255)]
        public string EY__ex_ { get; set; }

        [Column("w1 (Flange holes)")]
        [StringLength(255)]
        public string w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        [StringLength(255)]
        public string w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        [StringLength(255)]
        public string w3__Flange_holes_ { get; set; }

        /// <summary>
        /// Area and the other numeric values are null when the source cell is empty, so treat null
        /// as missing, not as zero.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [StringLength(255)]
        public string EX { get; set; }

        [StringLength(255)]
        public string EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        [Column("ts (s)")]
        public double? ts__s_ { get; set; }

        [Column("Profile type")]
        [StringLength(255)]
        public string Profile_type { get; set; }

        [Column("H1 (r3)")]
        [StringLength(255)]
        public string H1__r3_ { get; set; }

        [StringLength(255)]
        public string H2 { get; set; }

        [StringLength(255)]
        public string c { get; set; }

        [Column("H3 (Flange slope)")]
        [StringLength(255)]
        public string H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        [StringLength(255)]
        public string H4__Web_slope_ { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary>
        /// Gravity centre, torsion, shear and most modulus values come back as strings here.
        /// Callers convert them before arithmetic and must handle null or empty text.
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
        /// Only the sup moduli are double?; the matching inf moduli are strings, so paired values
        /// need different handling.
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
        [StringLength(255)]
        public string Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here on, each property is a nullable string column named after a language, each
        /// limited to 255 characters.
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

        /// <summary>
        /// The explicit parameterless constructor leaves every property null. A mapper that creates
        /// instances from rows relies on such a constructor.
        /// </summary>
        public EXT_Korea_Angles()
        {
        }
    }
}
