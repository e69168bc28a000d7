using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Poland_HEC
    {
        /// <summary>
        /// Not part of the key, so two rows with the same SectionName but different StandardName
        /// still count as the same entity.
        /// </summary>
        [StringLength(255)]
        public String StandardName { get; set; }
        /// <summary>
        /// SectionName is the only key, so each row must have a distinct, non-null section name
        /// within the table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public String SectionName { get; set; }
        /// <summary>
        /// These are double here, while the sibling profile classes use int. Because they are
        /// nullable, an empty cell reads back as null, not 0.
        /// </summary>
        public Nullable<double> Standards { get; set; }
        public Nullable<double> Reserved { get; set; }
        [StringLength(255)]
        public String OwnerText { get; set; }
        /// <summary>
        /// The property name follows the column name with each space or bracket turned into an
        /// underscore: "h (Profile height)" becomes h, _, _, Profile, _, height, _, which gives
        /// h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public Nullable<double> ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public Nullable<double> tg__t__Flange_thickness { get; set; }
        [Column("r1 (r)")]
        public Nullable<double> r1__r_ { get; set; }
        public Nullable<double> r2 { get; set; }
        [Column("H3 (Flange slope)")]
        public Nullable<double> H3__Flange_slope_ { get; set; }
        /// <summary>
        /// The three flange-hole columns are text in this class and numbers in HKS. Any string up
        /// to 255 characters passes validation, so a caller that needs a number must convert it.
        /// </summary>
        [Column("w1 (Flange holes)"), StringLength(255)]
        public String w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)"), StringLength(255)]
        public String w2__Flange_holes_ { get; set; }
        [Column("w3 (Flange holes)"), StringLength(255)]
        public String w3__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        [Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }
        [Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }
        [Column("H1 (r3)")]
        public Nullable<double> H1__r3_ { get; set; }
        public Nullable<double> H2 { get; set; }
        public Nullable<double> c { get; set; }
        public Nullable<double> H4 { get; set; }
        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// Kept as text, unlike the numeric Iy and Iz that follow, so it is not usable in
        /// arithmetic without parsing.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)"),StringLength(255)]
        public String Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
        /// <summary>
        /// Both shear areas are text limited to 255 characters rather than nullable doubles.
        /// </summary>
        [Column("Avy = Shear area")]
        [StringLength(255)]
        public String Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        [StringLength(255)]
        public String Avz___Shear_area { get; set; }
        /// <summary>
        /// The torsion modulus is also text here, while the y and z moduli below are numeric.
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public String Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// The sup and inf variants of one modulus map to separate columns. "Wy = y sup - elastic
        /// section modulus" turns into Wy, then ___ for " = ", then y_sup, then ___ for " - ", and
        /// so on.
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
        /// The hyphen in "Wy-pl" and the spaces and symbols in " = " and " - " each become an
        /// underscore, which gives Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        /// <summary>
        /// The sectorial moment is text, so no numeric range is enforced on it.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia"),StringLength(255)]
        public String Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Each language-named column from here to the end holds up to 255 characters, with no
        /// Required attribute, so null is allowed. Each maps to a column of the same name.
        /// </summary>
        [StringLength(255)]
        public String Deutsch { get; set; }
        [StringLength(255)]
        public String English { get; set; }
        [StringLength(255)]
        public String Nederlands { get; set; }
        [StringLength(255)]
        public String Francais { get; set; }
        [StringLength(255)]
        public String Cesky { get; set; }
        [StringLength(255)]
        public String Russian { get; set; }
        [StringLength(255)]
        public String Polish { get; set; }
        [StringLength(255)]
        public String USFrench { get; set; }
        [StringLength(255)]
        public String USEnglish { get; set; }
        [StringLength(255)]
        public String EnglishInternational { get; set; }
        [StringLength(255)]
        public String Spanish { get; set; }
        [StringLength(255)]
        public String Italian { get; set; }
        [StringLength(255)]
        public String Chinese { get; set; }
        [StringLength(255)]
        public String Japanese { get; set; }
        [StringLength(255)]
        public String Greek { get; set; }
        [StringLength(255)]
        public String SouthAfrica { get; set; }
        [StringLength(255)]
        public String Portuguese { get; set; }
        [StringLength(255)]
        public String Indian { get; set; }
        [StringLength(255)]
        public String Romanian { get; set; }
        [StringLength(255)]
        public String SpanishAmericas { get; set; }
        [StringLength(255)]
        public String Hungarian { get; set; }
        [StringLength(255)]
        public String TraditionalChinese { get; set; }
        [StringLength(255)]
        public String Bulgarian { get; set; }
        [StringLength(255)]
        public String Turkish { get; set; }
        [StringLength(255)]
        public String BrazilPortuguese { get; set; }
    }
}
