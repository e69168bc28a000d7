/*
 * Describes one row of a section-property table as a plain entity with no behaviour. It holds
 * identification text, nullable geometry inputs such as heights, widths, thicknesses and radii,
 * derived section values and one name column per language. Mapping comes only from attributes.
 * [Key] makes SectionName the primary key. [Column] binds properties to column names that contain
 * spaces and symbols. [StringLength] limits text length. Members without a Column attribute bind
 * to columns spelled exactly like the property. Every numeric member is nullable, so missing cells
 * stay null instead of becoming zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Its members match EXT_UK_Strongbox_SHS_CF one for one, including attributes and column
    /// names, so a schema change to one table usually has to be made in both classes to keep them
    /// in step.
    /// </summary>
    public class EXT_UK_Strongbox_RHS_CF
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        
        /// <summary>
        /// SectionName alone identifies a row; StandardName is not part of the key, so reusing a
        /// section name under another standard makes the two rows collide.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        
        [StringLength(15)]
        public string OwnerText { get; set; }
        
        /// <summary>
        /// The Column string must match the table column exactly, spaces and brackets included. The
        /// property name is that string with those characters turned into underscores: "h (Profile
        /// height)" becomes h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        
        /// <summary>
        /// r1 maps to "r1 (r)", but r2 has no Column attribute and maps to a column named r2, so
        /// the two radius fields follow different naming rules.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        
        public double? r2 { get; set; }
        
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        /// <summary>
        /// U and G have no Column attribute here and bind to columns named simply U and G, unlike
        /// the CHS class, which maps descriptive column names.
        /// </summary>
        public double? U { get; set; }
        
        public double? G { get; set; }
        
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }
        
        /// <summary>
        /// Profile type is stored as a nullable double rather than an int or string, so code
        /// comparing it to a whole number should allow for the double type and for null.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        
        /// <summary>
        /// H2, c, w1, w2, w3, H3 and H4 have no Column attribute and bind to columns of the same
        /// short names; only H1 is remapped, to "H1 (r3)".
        /// </summary>
        public double? H2 { get; set; }
        public double? c { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        public double? H3 { get; set; }
        public double? H4 { get; set; }
        
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        
        /// <summary>
        /// From here the members are derived section values. Each Column string follows the pattern
        /// "symbol = description": "Ix = x - Moment of inertia (at torsion)" becomes
        /// Ix___x___Moment_of_inertia__at_torsion_ once each space, equals sign, hyphen and bracket
        /// turns into an underscore.
        /// </summary>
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
        /// The y sup and y inf moduli sit in separate columns whose names differ only by sup or
        /// inf; the same holds for the z pair below, so keep each property with its own column.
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
        /// The language columns up to Romanian allow 64 characters; StringLength validation rejects
        /// longer text but passes null, so a missing translation is valid.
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
        /// The language columns from SpanishAmericas to BrazilPortuguese allow 255 characters, so
        /// the row has two different text limits for the same kind of field.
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
