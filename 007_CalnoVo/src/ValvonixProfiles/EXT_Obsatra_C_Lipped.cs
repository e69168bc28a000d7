/*
 * Maps one row of a third profile table whose shape differs more from the others. It keeps the
 * same key, naming and section-property columns, but has separate up and down dimension groups and
 * plain short names for many measures. The class holds no logic. Key, Column and StringLength
 * attributes decide identity, stored names and text limits. Types also differ from the sibling
 * classes: some columns shared by name have another type or length here, so copying values between
 * these classes needs checks.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Obsatra_C_Lipped
    {
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName is the sole key, capped at 255 characters. Rows sharing a section name under
        /// different StandardName values cannot coexist in one tracked set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are double? here, where the other two classes use int?. A value
        /// like 2.5 fits here but cannot be held by the other classes without rounding.
        /// </summary>
        public double? Standards { get; set; }

        public double? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows 255 characters in this class, against 15 elsewhere. Text valid here can
        /// fail validation when moved to BR or C.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }

        /// <summary>
        /// Web and flange thickness use single-letter stored names, "s (Web thickness)" and "t
        /// (Flange thickness)". The other classes use "ts (s)" and "tg (t)", so those property
        /// names do not carry over.
        /// </summary>
        [Column("s (Web thickness)")]
        public Nullable<double> s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public Nullable<double> t__Flange_thickness_ { get; set; }

        /// <summary>
        /// ex and ey have no Column attribute and bind to columns of those exact names. They are
        /// distinct from "EY (ex)" and "EX (ez)" below.
        /// </summary>
        public Nullable<double> ex { get; set; }

        public Nullable<double> ey { get; set; }

        public Nullable<double> b1 { get; set; }

        /// <summary>
        /// The width and h1 to h3, b2 columns come in an up group and a down group. Each group is a
        /// separate set of stored columns, so the up and down values can differ.
        /// </summary>
        [Column("bup (Profile width)")]
        public Nullable<double> bup__Profile_width_ { get; set; }

        public Nullable<double> h1up { get; set; }
        public Nullable<double> h2up { get; set; }
        public Nullable<double> h3up { get; set; }

        public Nullable<double> b2up { get; set; }

        /// <summary>
        /// The down group mirrors the up group column for column. A change to one group's names has
        /// no effect on the other's.
        /// </summary>
        [Column("bdown (Profile width)")]
        public Nullable<double> bdown__Profile_width_ { get; set; }

        public Nullable<double> h1down { get; set; }
        public Nullable<double> h2down { get; set; }
        public Nullable<double> h3down { get; set; }

        public Nullable<double> b2down { get; set; }

        [Column("A(F)")]
        public Nullable<double> A_F_ { get; set; }

        /// <summary>
        /// The stored name here is "EX (ez)", while BR and C use "EX (ey)". The properties are
        /// named EX__ez_ and EX__ey_ and are not interchangeable.
        /// </summary>
        [Column("EX (ez)")]
        public Nullable<double> EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }

        /// <summary>
        /// U is a string capped at 255 characters, although G and the other measures are double?.
        /// Reading U as a number requires parsing and handling of null or non-numeric text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string U { get; set; }

        public Nullable<double> G { get; set; }

        [Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }

        /// <summary>
        /// w1 to w3 and r1 to r3 use bare names with no Column attribute. This differs from BR,
        /// where the flange-hole and radius columns carry bracketed suffixes.
        /// </summary>
        public Nullable<double> w1 { get; set; }

        public Nullable<double> w2 { get; set; }

        public Nullable<double> w3 { get; set; }

        public Nullable<double> r1 { get; set; }

        public Nullable<double> r2 { get; set; }

        public Nullable<double> r3 { get; set; }

        /// <summary>
        /// Name derivation example: "Zg = z - Gravity center" becomes Zg___z___Gravity_center. Each
        /// of the two three-character separators becomes three underscores.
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

        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// In this class every language column, from Deutsch through BrazilPortuguese, allows 255
        /// characters. The sibling classes allow only 64 for the first 19.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Deutsch { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string English { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Nederlands { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Francais { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Cesky { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Russian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Polish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string USFrench { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string USEnglish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string EnglishInternational { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Spanish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Italian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Chinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Japanese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Greek { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SouthAfrica { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Portuguese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Indian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Romanian { get; set; }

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
        /// BrazilPortuguese is the last of the 25 language columns. Adding a language means adding
        /// a matching property, since columns without one are not read.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
