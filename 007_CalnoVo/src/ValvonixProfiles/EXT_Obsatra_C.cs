/*
 * Holds one row of a second profile table with the same key, naming and language layout as
 * EXT_Obsatra_BR. It has its own set of dimension columns. It is a data-only class whose
 * attributes define the mapping. SectionName is the identity, Column attributes bind properties to
 * stored names with spaces and brackets, and StringLength sets text limits. Numeric columns are
 * nullable, so a missing value reads as null rather than zero.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Obsatra_C
    {
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// Only SectionName forms the key, limited to 255 characters. Two rows with equal section
        /// names clash regardless of StandardName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are int? in this class and in BR, but double? in C_Lipped.
        /// </summary>
        public Nullable<int> Standards { get; set; }

        public Nullable<int> Reserved { get; set; }

        /// <summary>
        /// A 15-character cap applies to OwnerText. Longer text fails validation, and null is
        /// accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public Nullable<double> ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public Nullable<double> tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// "EY (ex)" and the later "EY1 (ex)" are two columns. EY1__ex_ only exists in this class,
        /// so shared code written against BR will not find it there.
        /// </summary>
        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }

        /// <summary>
        /// Columns sit in a different order than in BR, for example H1 before r1. Matching is by
        /// name, so declaration order does not affect which value each property receives.
        /// </summary>
        [Column("H1 (r3)")]
        public Nullable<double> H1__r3_ { get; set; }

        public Nullable<double> H2 { get; set; }

        [Column("r1 (r)")]
        public Nullable<double> r1__r_ { get; set; }

        /// <summary>
        /// This class maps only "A(F) Area". There is no separate "A(F)" property as in BR, nor
        /// plain EY, U or G properties.
        /// </summary>
        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }

        [Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }

        [Column("EY1 (ex)")]
        public Nullable<double> EY1__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }

        public Nullable<double> r2 { get; set; }

        [Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }

        /// <summary>
        /// Here the stored name is "c (Flange thickness)" without the extra space, so the property
        /// has two underscores. BR's three-underscore version does not match this column.
        /// </summary>
        [Column("c (Flange thickness)")]
        public Nullable<double> c__Flange_thickness_ { get; set; }

        [Column("w1 (Flange holes)")]
        public Nullable<double> w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public Nullable<double> w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public Nullable<double> w3__Flange_holes_ { get; set; }

        [Column("H3 (Flange slope)")]
        public Nullable<double> H3__Flange_slope_ { get; set; }

        /// <summary>
        /// "H4 (Web slope)" appears only in this class. Code shared across profile classes has to
        /// handle its absence elsewhere.
        /// </summary>
        [Column("H4 (Web slope)")]
        public Nullable<double> H4__Web_slope_ { get; set; }

        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// Name derivation example: "Ix = x - Moment of inertia (at torsion)" turns " = ", " - "
        /// and " (" into runs of underscores. The closing bracket becomes the final underscore.
        /// </summary>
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

        [Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// Iw closes the numeric columns. All of them are nullable double, so arithmetic on them
        /// yields null when any operand is null.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// As in BR, the 19 language columns from Deutsch to Romanian are capped at 64 characters
        /// each.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Deutsch { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string English { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Nederlands { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Francais { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Cesky { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Russian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Polish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string USFrench { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string USEnglish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string EnglishInternational { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Spanish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Italian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Chinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Japanese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Greek { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SouthAfrica { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Portuguese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Indian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Romanian { get; set; }

        /// <summary>
        /// The last 6 language columns, SpanishAmericas through BrazilPortuguese, accept up to 255
        /// characters. Text longer than 64 that is valid here would fail if moved into an earlier
        /// language column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SpanishAmericas { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Hungarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TraditionalChinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Bulgarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Turkish { get; set; }

        /// <summary>
        /// BrazilPortuguese ends the class. Each language needs its own property, since nothing
        /// maps columns dynamically.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
