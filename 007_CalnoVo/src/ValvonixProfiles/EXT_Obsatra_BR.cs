/*
 * Represents one row of a profile table as a plain object: a string key and naming fields,
 * dimension and section-property columns held as nullable numbers, and 25 per-language text
 * columns. There is no logic. The attributes are all the behaviour the class has. Key picks the
 * identity, Column binds a property to a stored name that is not a legal identifier, and
 * StringLength caps text for validation and schema sizing. A null numeric property means that
 * column has no value for the row. Zero would be a real stored value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Obsatra_BR
    {
        /// <summary>
        /// StandardName is not part of the key. Many rows can share one standard name while their
        /// SectionName values stay distinct.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName alone identifies a row. Two rows with the same section name cannot both be
        /// tracked, even if their StandardName differs. StringLength(255) lets a null key pass
        /// validation, so the key has to be set before saving.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are nullable int here. The C_Lipped class types the same two
        /// columns as double?, so values copied between those classes need a conversion.
        /// </summary>
        public Nullable<int> Standards { get; set; }

        public Nullable<int> Reserved { get; set; }

        /// <summary>
        /// OwnerText is limited to 15 characters, far shorter than the other text fields. A
        /// 16-character value fails StringLength validation, while null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The Column name holds spaces and brackets, which an identifier cannot. Each such
        /// character became an underscore, so "h (Profile height)" maps to h__Profile_height_.
        /// Editing the attribute text points the property at a different column.
        /// </summary>
        [Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public Nullable<double> ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public Nullable<double> tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// "EY (ex)" is a separate column from the plain EY further down. With no Column attribute,
        /// EY binds to a column named exactly EY.
        /// </summary>
        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }

        [Column("r1 (r)")]
        public Nullable<double> r1__r_ { get; set; }

        public Nullable<double> r2 { get; set; }

        public Nullable<double> r3 { get; set; }

        [Column("H3 (Flange slope)")]
        public Nullable<double> H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public Nullable<double> w1__Flange_holes_ { get; set; }

        /// <summary>
        /// "A(F)" and the later "A(F) Area" are two distinct stored columns. In the same way, U and
        /// G sit beside "U (Lateral surface)" and "G (weight per meter)", so pick the exact column
        /// name when reading a value.
        /// </summary>
        [Column("A(F)")]
        public Nullable<double> A_F_ { get; set; }

        [Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }

        public Nullable<double> EY { get; set; }

        public Nullable<double> U { get; set; }

        public Nullable<double> G { get; set; }

        [Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }

        [Column("H1 (r3)")]
        public Nullable<double> H1__r3_ { get; set; }

        public Nullable<double> H2 { get; set; }

        /// <summary>
        /// The stored name has a space after the opening bracket, "c ( Flange thickness)". That is
        /// why the property carries three underscores. Removing the space would bind to a column
        /// that the C class uses instead.
        /// </summary>
        [Column("c ( Flange thickness)")]
        public Nullable<double> c___Flange_thickness_ { get; set; }

        [Column("w2 (Flange holes)")]
        public Nullable<double> w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public Nullable<double> w3__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }

        [Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }

        /// <summary>
        /// Name derivation example: "A = Sectional Area" becomes A___Sectional_Area. The space,
        /// equals sign and space turn into three underscores, and the inner space turns into one.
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

        /// <summary>
        /// The sup and inf columns differ only in that word. Wy___y_sup___ and Wy___y_inf___ are
        /// separate values and are not interchangeable.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// The hyphens also became underscores: "Wy-pl = y - plastic section modulus" gives
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Each language column holds the section's text for one language. In this class the first
        /// 19, Deutsch through Romanian, are capped at 64 characters.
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
        /// From SpanishAmericas onward the 6 remaining language columns allow 255 characters. A
        /// 100-character text is valid here but fails on Deutsch through Romanian.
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
        /// BrazilPortuguese is the last column. Any new language column must add its own property,
        /// because unmapped columns are not read.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
