/*
 * Describes one row of a table of sections: a text key, descriptive and dimension values, computed
 * section properties, and one display name per language. Data-annotation attributes carry the
 * mapping. Key marks the identifying column, Column gives the stored name wherever that name has
 * spaces or symbols a C# identifier cannot hold, and StringLength caps text at 255 characters.
 * Every numeric value is a nullable double, so a row can leave any measurement empty and it reads
 * back as null instead of zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// The class holds data only and has no logic, so any rule about how these values relate to
    /// each other must be kept by the code that fills or reads it.
    /// </summary>
    public class EXT_CNS_Square
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName is the primary key. Each row needs a value that no other row has, at most
        /// 255 characters long.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are double? here, while both ComFlor entities declare them as
        /// int?. Code that handles several profile tables cannot assume one numeric type for these
        /// two columns.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        [StringLength(255)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Property names copy the stored column text with each space and punctuation mark turned
        /// into an underscore. For example, "h (Profile height)" becomes h__Profile_height_: the
        /// space and "(" give two underscores and ")" gives the trailing one.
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
        /// r2 carries no Column attribute, and neither do U, G, H2, c, w1 to w3, H3 and H4. Each of
        /// them maps to a column with the property's own name.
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
        [Column("PHSS file type")]
        public double? PHSS_file_type { get; set; }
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
        /// From here the stored names pair a symbol with a description after "=". The property
        /// keeps both parts, so "A = Sectional Area" becomes A___Sectional_Area, with three
        /// underscores for the space, "=" and space.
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
        /// The sup and inf variants are separate columns whose names differ only in that word. Wy
        /// and Wz therefore each hold two independent values that need not be equal.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        /// <summary>
        /// The hyphen in "Wy-pl" also becomes an underscore, which gives
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// One nullable name column per language follows, each capped at 255 characters. A missing
        /// translation stays null, so code that displays a name has to pick its own fallback.
        /// </summary>
        [StringLength(255)]
        public string? Deutsch { get; set; }
        [StringLength(255)]
        public string? English { get; set; }
        [StringLength(255)]
        public string? Nederlands { get; set; }
        [StringLength(255)]
        public string? Francais { get; set; }
        [StringLength(255)]
        public string? Cesky { get; set; }
        [StringLength(255)]
        public string? Russian { get; set; }
        [StringLength(255)]
        public string? Polish { get; set; }
        [StringLength(255)]
        public string? USFrench { get; set; }
        [StringLength(255)]
        public string? USEnglish { get; set; }
        [StringLength(255)]
        public string? EnglishInternational { get; set; }
        [StringLength(255)]
        public string? Spanish { get; set; }
        [StringLength(255)]
        public string? Italian { get; set; }
        [StringLength(255)]
        public string? Chinese { get; set; }
        [StringLength(255)]
        public string? Japanese { get; set; }
        [StringLength(255)]
        public string? Greek { get; set; }
        [StringLength(255)]
        public string? SouthAfrica { get; set; }
        [StringLength(255)]
        public string? Portuguese { get; set; }
        [StringLength(255)]
        public string? Indian { get; set; }
        [StringLength(255)]
        public string? Romanian { get; set; }
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }
        [StringLength(255)]
        public string? Hungarian { get; set; }
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }
        [StringLength(255)]
        public string? Bulgarian { get; set; }
        [StringLength(255)]
        public string? Turkish { get; set; }
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
