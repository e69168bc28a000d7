/*
 * Describes one row of a section-profile table as a plain data holder: the section name as key,
 * overall height and width, computed cross-section values such as area, centroid position, moments
 * of inertia, shear areas and elastic and plastic moduli, and a run of localized names. Its
 * properties, attributes and limits line up with the three other profile classes in this
 * namespace. Data annotations tell a mapper which column each property binds to and how long each
 * string may be, and validation can enforce the same caps.
 */
using Microsoft.VisualBasic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class INT_PERFITEC_perfis
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName alone identifies a row, so inserting a second row with an existing section
        /// name clashes on the key; its cap is 255 characters.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards, Reserved, Order and Points are nullable integers, so a missing value comes
        /// through as null and must be checked before use.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText allows at most 15 characters; a 16-character string fails StringLength
        /// validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The property name is an underscored form of the quoted column name, and only the quoted
        /// string decides which column is read, so it must keep its spaces and parentheses.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        public int? Order { get; set; }
        public int? Points { get; set; }
        /// <summary>
        /// No length cap is declared for SimpleSection or ExactSimpleSection, unlike the other
        /// strings in the class.
        /// </summary>
        public string SimpleSection { get; set; }
        public string ExactSimpleSection { get; set; }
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
        /// <summary>
        /// The Avy and Avz columns both read Shear area and differ only in their leading symbol, so
        /// swapping them would not be caught by the names alone.
        /// </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// Both Wy column names begin with the same text and differ only by sup and inf; the Wz
        /// pair below follows the same pattern.
        /// </summary>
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
        /// <summary>
        /// The attribute stays attached to the Iw property despite the blank line between them.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]

        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Deutsch through Romanian hold localized names of at most 64 characters each.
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
        /// SpanishAmericas and the names after it allow up to 255 characters, wider than the
        /// 64-character names above.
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
