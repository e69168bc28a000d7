/*
 * Maps one row of a cross-section table onto a property bag. Data annotations give each property
 * its stored column name and its maximum text length, and mark SectionName as the key. No methods
 * run here: whatever reads or writes the table fills these properties, so no call order applies.
 * The dimension and section-property columns mix nullable doubles with strings of up to 255
 * characters. The final block holds one text column per language or regional variant.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each property name is its column name with every space, parenthesis, equals sign and hyphen
    /// turned into an underscore. The Column attribute above each property keeps the exact stored
    /// name, so renaming a property leaves its column unchanged, but editing the attribute text
    /// points the property at a different column.
    /// </summary>
    public class EXT_Korea_CT
    {
        /// <summary>
        /// StringLength caps the value at 255 characters for attribute-based validation, and EF
        /// Core also uses it as the column's maximum length.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; } = null!;
        /// <summary>
        /// SectionName alone is the key, so two rows with the same section name cannot coexist even
        /// under different StandardName values, and lookups by key use only this text.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;
        /// <summary>
        /// Standards and Reserved are nullable doubles in this table, while the channel and
        /// flat-bar tables declare them as nullable ints, so code shared across the tables cannot
        /// assume one numeric type.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        /// <summary>
        /// OwnerText allows 255 characters here, against 15 in the channel and flat-bar tables.
        /// </summary>
        [StringLength(255)]
        public string OwnerText { get; set; } = null!;
        /// <summary>
        /// Nullable double: a missing dimension reads as null rather than zero, so callers must
        /// check HasValue before computing with it.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// This eccentricity column and many section properties below are strings, not numbers, so
        /// a value such as "12.5" arrives as text and must be parsed before any arithmetic, with
        /// culture and null in mind.
        /// </summary>
        [Column("EX (ey)")]
        [StringLength(255)]
        public string EX__ey_ { get; set; } = null!;
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// r2 and r3 have no Column attribute, so the property name itself is the column name by
        /// convention.
        /// </summary>
        [StringLength(255)]
        public string r2 { get; set; } = null!;
        [StringLength(255)]
        public string r3 { get; set; } = null!;
        [Column("H3 (Flange slope)")]
        [StringLength(255)]
        public string H3__Flange_slope_ { get; set; } = null!;
        [Column("H4 (Web slope)")]
        [StringLength(255)]
        public string H4__Web_slope_ { get; set; } = null!;
        [Column("w1 (Flange holes)")]
        [StringLength(255)]
        public string w1__Flange_holes_ { get; set; } = null!;
        [Column("w2 (Flange holes)")]
        [StringLength(255)]
        public string w2__Flange_holes_ { get; set; } = null!;
        /// <summary>
        /// A_F__Area is numeric while A___Sectional_Area further down is text; they map to separate
        /// columns and nothing here keeps them in step.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ez)")]
        [StringLength(255)]
        public string EX__ez_ { get; set; } = null!;
        [Column("EY (ex)")]
        [StringLength(255)]
        public string EY__ex_ { get; set; } = null!;
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// Profile type is text in this table but a nullable double in the channel table, so
        /// comparing types across the two needs a conversion on one side.
        /// </summary>
        [Column("Profile type")]
        [StringLength(255)]
        public string Profile_type { get; set; } = null!;
        [StringLength(255)]
        public string H2 { get; set; } = null!;
        [StringLength(255)]
        public string c { get; set; } = null!;
        [StringLength(255)]
        public string w3 { get; set; } = null!;
        /// <summary>
        /// SortOrder is a string here, so ordering by it is textual and "10" sorts before "2",
        /// unlike the channel table's int SortOrder.
        /// </summary>
        [StringLength(255)]
        public string SortOrder { get; set; } = null!;
        /// <summary>
        /// Worked mapping: in "A = Sectional Area" the space, equals sign and space each become one
        /// underscore, giving the three in a row in A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string A___Sectional_Area { get; set; } = null!;
        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string Yg___y___Gravity_center { get; set; } = null!;
        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string Zg___z___Gravity_center { get; set; } = null!;
        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; } = null!;
        /// <summary>
        /// Iy and Iz are the only moments of inertia held as doubles in this table; Ix, Iyz and Iw
        /// stay strings.
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string Iyz___Centrifugal_Moment { get; set; } = null!;
        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string Alpha___angle_of_main_inertia_axis { get; set; } = null!;
        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string Avy___Shear_area { get; set; } = null!;
        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string Avz___Shear_area { get; set; } = null!;
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; } = null!;
        /// <summary>
        /// Of the elastic moduli, only the "sup" values for y and z are numeric; both "inf" values
        /// and both plastic moduli are text.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_inf___elastic_section_modulus { get; set; } = null!;
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_inf___elastic_section_modulus { get; set; } = null!;
        /// <summary>
        /// The hyphen in "Wy-pl" also becomes an underscore, so "Wy-pl = y - plastic section
        /// modulus" maps to Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string Wy_pl___y___plastic_section_modulus { get; set; } = null!;
        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string Wz_pl___z___plastic_section_modulus { get; set; } = null!;
        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; } = null!;
        /// <summary>
        /// From here on there is one text column per language or regional variant, each capped at
        /// 255 characters in this table. The null! initializers only silence the compiler's
        /// nullable warning, so any column left unset is null at runtime.
        /// </summary>
        [StringLength(255)]
        public string Deutsch { get; set; } = null!;
        [StringLength(255)]
        public string English { get; set; } = null!;
        [StringLength(255)]
        public string Nederlands { get; set; } = null!;
        [StringLength(255)]
        public string Francais { get; set; } = null!;
        [StringLength(255)]
        public string Cesky { get; set; } = null!;
        [StringLength(255)]
        public string Russian { get; set; } = null!;
        [StringLength(255)]
        public string Polish { get; set; } = null!;
        [StringLength(255)]
        public string USFrench { get; set; } = null!;
        [StringLength(255)]
        public string USEnglish { get; set; } = null!;
        [StringLength(255)]
        public string EnglishInternational { get; set; } = null!;
        [StringLength(255)]
        public string Spanish { get; set; } = null!;
        [StringLength(255)]
        public string Italian { get; set; } = null!;
        [StringLength(255)]
        public string Chinese { get; set; } = null!;
        [StringLength(255)]
        public string Japanese { get; set; } = null!;
        [StringLength(255)]
        public string Greek { get; set; } = null!;
        [StringLength(255)]
        public string SouthAfrica { get; set; } = null!;
        [StringLength(255)]
        public string Portuguese { get; set; } = null!;
        [StringLength(255)]
        public string Indian { get; set; } = null!;
        [StringLength(255)]
        public string Romanian { get; set; } = null!;
        [StringLength(255)]
        public string SpanishAmericas { get; set; } = null!;
        [StringLength(255)]
        public string Hungarian { get; set; } = null!;
        [StringLength(255)]
        public string TraditionalChinese { get; set; } = null!;
        [StringLength(255)]
        public string Bulgarian { get; set; } = null!;
        [StringLength(255)]
        public string Turkish { get; set; } = null!;
        [StringLength(255)]
        public string BrazilPortuguese { get; set; } = null!;
    }
}
