using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_UAPa
    {
        /// <summary> StandardName property. </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary> SectionName property. </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary> Standards property. </summary>
        public int? Standards { get; set; }

        /// <summary> Reserved property. </summary>
        public int? Reserved { get; set; }

        /// <summary> OwnerText property. </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary> h (Profile height) property. </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        /// <summary> b (Profile width) property. </summary>
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary> ts (s) Web thickness property. </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        /// <summary> tg (t) Flange thickness property. </summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary> EY (ex) property. </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary> r1 (r) property. </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary> r2 property. </summary>
        public double? r2 { get; set; }

        /// <summary> H4 property. </summary>
        public double? H4 { get; set; }

        /// <summary> H3 property. </summary>
        public double? H3 { get; set; }

        /// <summary> w1 (Flange holes) property. </summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        /// <summary> A(F) Area property. </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary> EX (ey) property. </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary> EY1 (ex) property. </summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        /// <summary> U (Lateral surface) property. </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        /// <summary> G (weight per meter) property. </summary>
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary> Profile type property. </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary> H1 (r3) property. </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary> H2 property. </summary>
        public double? H2 { get; set; }

        /// <summary> c property. </summary>
        public double? c { get; set; }

        /// <summary> w2 property. </summary>
        public double? w2 { get; set; }

        /// <summary> w3 property. </summary>
        public double? w3 { get; set; }

        /// <summary> A = Sectional Area property. </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary> Yg = y - Gravity center property. </summary>
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        /// <summary> Zg = z - Gravity center property. </summary>
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary> Ix = x - Moment of inertia (at torsion) property. </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary> Iy = y - Moment of inertia property. </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        /// <summary> Iz = z - Moment of inertia property. </summary>
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        /// <summary> Iyz = Centrifugal Moment property. </summary>
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        /// <summary> Alpha = angle of main inertia axis property. </summary>
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        /// <summary> Avy = Shear area property. </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        /// <summary> Avz = Shear area property. </summary>
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        /// <summary> Wx = x - Elastic section modulus (at torsion) property. </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary> Wy = y sup - elastic section modulus property. </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        /// <summary> Wy = y inf - elastic section modulus property. </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        /// <summary> Wz = z sup - elastic section modulus property. </summary>
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        /// <summary> Wz = z inf - elastic section modulus property. </summary>
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary> Wy-pl = y - plastic section modulus property. </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        /// <summary> Wz-pl = z - plastic section modulus property. </summary>
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary> Iw = Sectorial moment of inertia property. </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary> Deutsch property. </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }

        /// <summary> English property. </summary>
        [StringLength(64)]
        public string English { get; set; }

        /// <summary> Nederlands property. </summary>
        [StringLength(64)]
        public string Nederlands { get; set; }

        /// <summary> Francais property. </summary>
        [StringLength(64)]
        public string Francais { get; set; }

        /// <summary> Cesky property. </summary>
        [StringLength(64)]
        public string Cesky { get; set; }

        /// <summary> Russian property. </summary>
        [StringLength(64)]
        public string Russian { get; set; }

        /// <summary> Polish property. </summary>
        [StringLength(64)]
        public string Polish { get; set; }

        /// <summary> USFrench property. </summary>
        [StringLength(64)]
        public string USFrench { get; set; }

        /// <summary> USEnglish property. </summary>
        [StringLength(64)]
        public string USEnglish { get; set; }

        /// <summary> EnglishInternational property. </summary>
        [StringLength(64)]
        public string EnglishInternational { get; set; }

        /// <summary> Spanish property. </summary>
        [StringLength(64)]
        public string Spanish { get; set; }

        /// <summary> Italian property. </summary>
        [StringLength(64)]
        public string Italian { get; set; }

        /// <summary> Chinese property. </summary>
        [StringLength(64)]
        public string Chinese { get; set; }

        /// <summary> Japanese property. </summary>
        [StringLength(64)]
        public string Japanese { get; set; }

        /// <summary> Greek property. </summary>
        [StringLength(64)]
        public string Greek { get; set; }

        /// <summary> SouthAfrica property. </summary>
        [StringLength(64)]
        public string SouthAfrica { get; set; }

        /// <summary> Portuguese property. </summary>
        [StringLength(64)]
        public string Portuguese { get; set; }

        /// <summary> Indian property. </summary>
        [StringLength(64)]
        public string Indian { get; set; }

        /// <summary> Romanian property. </summary>
        [StringLength(64)]
        public string Romanian { get; set; }

        /// <summary> SpanishAmericas property. </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; }

        /// <summary> Hungarian property. </summary>
        [StringLength(255)]
        public string Hungarian { get; set; }

        /// <summary> TraditionalChinese property. </summary>
        [StringLength(255)]
        public string TraditionalChinese { get; set; }

        /// <summary> Bulgarian property. </summary>
        [StringLength(255)]
        public string Bulgarian { get; set; }

        /// <summary> Turkish property. </summary>
        [StringLength(255)]
        public string Turkish { get; set; }

        /// <summary> BrazilPortuguese property. </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
