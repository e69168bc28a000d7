/*
 * Holds one row of a rectangular section table, keyed by SectionName, for whatever mapper reads
 * these data annotations. The row carries the section's dimensions, its computed section values
 * and its name in each supported language. The class has no methods and no shared state: the
 * mapper creates an instance and fills it through the setters, and callers only read the values
 * back. Column attributes tie each property to a stored column whose name contains spaces,
 * brackets or symbols that an identifier cannot hold.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Every property is nullable, so a row with empty cells still loads, and callers must check
    /// HasValue before doing arithmetic on any measurement.
    /// </summary>
    public class EXT_RHS90_Sections_rectang_c
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName is the primary key, so each stored row needs a distinct SectionName, and
        /// lookups by key use this value.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public Int32? Standards { get; set; }
        public Int32? Reserved { get; set; }
        /// <summary>
        /// The limit is 15 characters, much shorter than the 255 allowed for the two name fields
        /// above.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Each property name is its column name with every space, bracket, equals sign or dash
        /// replaced by an underscore. For example, "h (Profile height)" becomes h, underscore for
        /// the space, underscore for "(", then Profile_height, underscore for ")", giving
        /// h__Profile_height_. The attribute maps the property back to the exact stored name.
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
        /// r2 has no Column attribute, so it maps to a column with the same name, as do the other
        /// short names below that carry no attribute.
        /// </summary>
        public double? r2 { get; set; }
        /// <summary>
        /// "A(F) Area" becomes A_F__Area: "(" and ")" each turn into one underscore, and the
        /// following space adds a second.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        public double? U { get; set; }
        public double? G { get; set; }
        /// <summary>
        /// Here the stored column name ends in "Flange thickness". The _w class maps the same
        /// property idea to plain "tg (t)", so the two classes cannot point at one table without
        /// changing this attribute.
        /// </summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// The column holds a type code, but it is read as a nullable double, so comparisons must
        /// allow for null and for fractional values.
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
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// " = " and " - " each become three underscores, " (" becomes two and the closing ")" one,
        /// which turns "Ix = x - Moment of inertia (at torsion)" into this property name.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }  //do not use : as it prevents the storing in SQLITE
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
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }  //do not use : as it prevents the storing in SQLITE
        /// <summary>
        /// The sup and inf pairs both begin with "Wy = " or "Wz = "; the rest of each column name
        /// keeps the four columns distinct.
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
        /// The language columns hold localized names and are capped at 64 characters up to
        /// Romanian.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }
        [StringLength(64)]
        public string? English { get; set; }
        [StringLength(64)]
        public string? Nederlands { get; set; }
        [StringLength(64)]
        public string? Francais { get; set; }
        [StringLength(64)]
        public string? Cesky { get; set; }
        [StringLength(64)]
        public string? Russian { get; set; }
        [StringLength(64)]
        public string? Polish { get; set; }
        [StringLength(64)]
        public string? USFrench { get; set; }
        [StringLength(64)]
        public string? USEnglish { get; set; }
        [StringLength(64)]
        public string? EnglishInternational { get; set; }
        [StringLength(64)]
        public string? Spanish { get; set; }
        [StringLength(64)]
        public string? Italian { get; set; }
        [StringLength(64)]
        public string? Chinese { get; set; }
        [StringLength(64)]
        public string? Japanese { get; set; }
        [StringLength(64)]
        public string? Greek { get; set; }
        [StringLength(64)]
        public string? SouthAfrica { get; set; }
        [StringLength(64)]
        public string? Portuguese { get; set; }
        [StringLength(64)]
        public string? Indian { get; set; }
        [StringLength(64)]
        public string? Romanian { get; set; }
        /// <summary>
        /// In this class Hungarian is capped at 50 characters and sits before SpanishAmericas. The
        /// _w class allows 255 characters and lists it after SpanishAmericas.
        /// </summary>
        [StringLength(50)]
        public string? Hungarian { get; set; }
        /// <summary>
        /// The last five language columns allow 255 characters.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }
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
