/*
 * Represents one stored row of section-profile data: a string key, nullable numbers for dimensions
 * and section properties, and a set of localized names. There is no logic in the class. Its
 * attributes from System.ComponentModel.DataAnnotations carry the rules that any mapping or
 * validation code reads: the key, the exact column names and the string length limits. Because
 * each number is Nullable, an empty stored value arrives as null instead of zero.
 */
namespace CalnoVo.ValvonixProfiles
{
    using System;
    
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class INT_HueckVF50
    {
        /// <summary>
        /// At most 255 characters, as StringLength validation enforces. Since this is not the key,
        /// duplicates across rows are not ruled out here.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// The sole [Key]: a row is found by SectionName alone, so each instance must carry a
        /// non-null value unique among all rows.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// No Column attribute, so the stored column names match the property names exactly. A null
        /// value stands for a missing entry.
        /// </summary>
        public Nullable<int> Standards { get; set; }
        public Nullable<int> Reserved { get; set; }

        /// <summary>
        /// Limited to 15 characters, the tightest cap in the class.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The column name contains spaces and parentheses that a property name can't, so the
        /// attribute string is what binds this property to its column. Renaming the property is
        /// harmless, but changing the string breaks the match.
        /// </summary>
        [Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }
        public Nullable<int> Order { get; set; }
        public Nullable<int> Points { get; set; }
        /// <summary>
        /// Without StringLength, these two strings have no annotated length limit.
        /// </summary>
        public string SimpleSection { get; set; }
        public string ExactSimpleSection { get; set; }

        /// <summary>
        /// From here on, every column name reads as symbol, "=", then description. Its property
        /// name swaps each space or symbol for an underscore, so "Yg = y - Gravity center" becomes
        /// Yg___y___Gravity_center.
        /// </summary>
        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        public Nullable<double> Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        public Nullable<double> Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public Nullable<double> Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }

        /// <summary>
        /// This column name and the "sup" one above differ by a single word. Keeping the two
        /// property names and attribute strings apart is what keeps the two values in separate
        /// columns.
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// "Wy-pl" has a hyphen, which an identifier can't contain, so the property uses an
        /// underscore there.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here through Romanian, each language name field allows up to 64 characters.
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
        /// From SpanishAmericas onward, the limit is 255 characters instead of 64.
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
