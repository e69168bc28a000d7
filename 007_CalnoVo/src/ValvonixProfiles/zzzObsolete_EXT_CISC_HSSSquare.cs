/*
 * Maps one row of a square-profile table to a class that has only properties, and DataAnnotations
 * attributes carry all of its mapping rules. SectionName is the key, and every other property is
 * nullable, so an empty cell loads as null rather than zero. Many of the double values are bound
 * through [Column] to stored names that contain spaces, parentheses, equals signs and hyphens,
 * which a C# identifier cannot hold. The last group of strings gives one column per language name,
 * each with its own length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class zzzObsolete_EXT_CISC_HSSSquare
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// [Key] makes SectionName the primary key, so no two rows may share it. It is the only
        /// non-nullable property and nothing assigns it, so a new instance needs it set by the
        /// caller.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText allows only 15 characters, against 255 for the name fields, so a longer value
        /// fails length validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// The property name is the stored column name with each space and parenthesis turned into
        /// an underscore, so "h (Profile height)" becomes h__Profile_height_. Renaming the property
        /// leaves the mapping intact, but editing the string points it at a different column.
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
        /// A property without [Column] binds by convention to a column of the same name.
        /// </summary>
        public double? r2 { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// U and G here bind to columns named just U and G. The pipe classes instead map "U
        /// (Lateral surface)" and "G (weight per meter)", so code that reads both kinds of row
        /// can't share these property names.
        /// </summary>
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
        /// From here through Iw the names follow "symbol = description", and the " = " becomes
        /// three underscores. For example, "Wy-pl = y - plastic section modulus" becomes
        /// Wy_pl___y___plastic_section_modulus.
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
        /// The sup and inf entries for Wy and Wz start with the same symbol but are separate
        /// columns, told apart only by the word in the name string.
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
        /// Language columns allow 64 characters up to Romanian and 255 from SpanishAmericas on, so
        /// a text that fits the later group can fail validation here.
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
