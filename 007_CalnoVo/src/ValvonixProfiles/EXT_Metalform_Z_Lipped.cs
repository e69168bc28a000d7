using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Metalform_Z_Lipped
    {
        /// <summary>
        /// StandardName
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards
        /// </summary>
        public int? Standards { get; set; }
        /// <summary>
        /// Reserved
        /// </summary>
        public int? Reserved { get; set; }
        /// <summary>
        /// Owner
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// h
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        /// <summary>
        /// b1
        /// </summary>
        [Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; }
        /// <summary>
        /// b2
        /// </summary>
        [Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; }
        /// <summary>
        /// s
        /// </summary>
        [Column("s  (overall thickness)")]
        public double? s___overall_thickness_ { get; set; }
        /// <summary>
        /// EX
        /// </summary>
        public double? EX { get; set; }
        /// <summary>
        /// EY
        /// </summary>
        public double? EY { get; set; }
        /// <summary>
        /// h1
        /// </summary>
        [Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; }
        /// <summary>
        /// hl1
        /// </summary>
        [Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; }
        /// <summary>
        /// h2
        /// </summary>
        [Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; }
        /// <summary>
        /// hl2
        /// </summary>
        [Column("hl2 (horicontal slope)")]
        public double? hl2__horicontal_slope_ { get; set; }
        /// <summary>
        /// hNo1
        /// </summary>
        public double? hNo1 { get; set; }
        /// <summary>
        /// rNo1
        /// </summary>
        public double? rNo1 { get; set; }
        /// <summary>
        /// vNo1
        /// </summary>
        public double? vNo1 { get; set; }
        /// <summary>
        /// hNo2
        /// </summary>
        public double? hNo2 { get; set; }
        /// <summary>
        /// rNo2
        /// </summary>
        public double? rNo2 { get; set; }
        /// <summary>
        /// vNo2
        /// </summary>
        public double? vNo2 { get; set; }
        /// <summary>
        /// wv1
        /// </summary>
        public double? wv1 { get; set; }
        /// <summary>
        /// wsv1
        /// </summary>
        public double? wsv1 { get; set; }
        /// <summary>
        /// wsh1
        /// </summary>
        public double? wsh1 { get; set; }
        /// <summary>
        /// wv2
        /// </summary>
        public double? wv2 { get; set; }
        /// <summary>
        /// wsv2
        /// </summary>
        public double? wsv2 { get; set; }
        /// <summary>
        /// wsh2
        /// </summary>
        public double? wsh2 { get; set; }
        /// <summary>
        /// w1
        /// </summary>
        public double? w1 { get; set; }
        /// <summary>
        /// w2
        /// </summary>
        public double? w2 { get; set; }
        /// <summary>
        /// A(F)
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// EX
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        /// <summary>
        /// EY
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// U
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        /// <summary>
        /// G
        /// </summary>
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// t
        /// </summary>
        public double? t { get; set; }
        /// <summary>
        /// r2
        /// </summary>
        public double? r2 { get; set; }
        /// <summary>
        /// Type
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        /// <summary>
        /// c
        /// </summary>
        public double? c { get; set; }
        /// <summary>
        /// w3
        /// </summary>
        public double? w3 { get; set; }
        /// <summary>
        /// H3
        /// </summary>
        public double? H3 { get; set; }
        /// <summary>
        /// H4
        /// </summary>
        public double? H4 { get; set; }
        /// <summary>
        /// wvMid
        /// </summary>
        public double? wvMid { get; set; }
        /// <summary>
        /// wb
        /// </summary>
        public double? wb { get; set; }
        /// <summary>
        /// r1
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// A = Sectional Area
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        /// <summary>
        /// Yg = y - Gravity center
        /// </summary>
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        /// <summary>
        /// Zg = z - Gravity center
        /// </summary>
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// Ix = x - Moment of inertia (at torsion)
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        /// <summary>
        /// Iy = y - Moment of inertia
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        /// <summary>
        /// Iz = z - Moment of inertia
        /// </summary>
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        /// <summary>
        /// Iyz = Centrifugal Moment
        /// </summary>
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }
        /// <summary>
        /// Alpha = angle of main inertia axis
        /// </summary>
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }
        /// <summary>
        /// Avy = Shear area
        /// </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        /// <summary>
        /// Avz = Shear area
        /// </summary>
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        /// <summary>
        /// Wx = x - Elastic section modulus (at torsion)
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// Wy = y sup - elastic section modulus
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// Wy = y inf - elastic section modulus
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        /// <summary>
        /// Wz = z sup - elastic section modulus
        /// </summary>
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// Wz = z inf - elastic section modulus
        /// </summary>
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        /// <summary>
        /// Wy-pl = y - plastic section modulus
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        /// <summary>
        /// Wz-pl = z - plastic section modulus
        /// </summary>
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        /// <summary>
        /// Iw = Sectorial moment of inertia
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Deutsch
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }
        /// <summary>
        /// English
        /// </summary>
        [StringLength(64)]
        public string English { get; set; }
        /// <summary>
        /// Nederlands
        /// </summary>
        [StringLength(64)]
        public string Nederlands { get; set; }
        /// <summary>
        /// Français
        /// </summary>
        [StringLength(64)]
        public string Francais { get; set; }
        /// <summary>
        /// Ceský
        /// </summary>
        [StringLength(64)]
        public string Cesky { get; set; }
        /// <summary>
        /// Russian
        /// </summary>
        [StringLength(64)]
        public string Russian { get; set; }
        /// <summary>
        /// Polish
        /// </summary>
        [StringLength(64)]
        public string Polish { get; set; }
        /// <summary>
        /// US-French
        /// </summary>
        [StringLength(64)]
        public string USFrench { get; set; }
        /// <summary>
        /// US-English
        /// </summary>
        [StringLength(64)]
        public string USEnglish { get; set; }
        /// <summary>
        /// English-International
        /// </summary>
        [StringLength(64)]
        public string EnglishInternational { get; set; }
        /// <summary>
        /// Spanish-International(Espa?a)
        /// </summary>
        [StringLength(64)]
        public string Spanish { get; set; }
        /// <summary>
        /// Italian
        /// </summary>
        [StringLength(64)]
        public string Italian { get; set; }
        /// <summary>
        /// Chinese
        /// </summary>
        [StringLength(64)]
        public string Chinese { get; set; }
        /// <summary>
        /// Japanese
        /// </summary>
        [StringLength(64)]
        public string Japanese { get; set; }
        /// <summary>
        /// Greek
        /// </summary>
        [StringLength(64)]
        public string Greek { get; set; }
        /// <summary>
        /// SouthAfrica
        /// </summary>
        [StringLength(64)]
        public string SouthAfrica { get; set; }
        /// <summary>
        /// Português
        /// </summary>
        [StringLength(64)]
        public string Portuguese { get; set; }
        /// <summary>
        /// Indian
        /// </summary>
        [StringLength(64)]
        public string Indian { get; set; }
        /// <summary>
        /// Romanian
        /// </summary>
        [StringLength(64)]
        public string Romanian { get; set; }
        /// <summary>
        /// Español-Americas
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; }
        /// <summary>
        /// Hungarian
        /// </summary>
        [StringLength(255)]
        public string Hungarian { get; set; }
        /// <summary>
        /// Traditional-Chinese
        /// </summary>
        [StringLength(255)]
        public string TraditionalChinese { get; set; }
        /// <summary>
        /// Bulgarian
        /// </summary>
        [StringLength(255)]
        public string Bulgarian { get; set; }
        /// <summary>
        /// Turkish
        /// </summary>
        [StringLength(255)]
        public string Turkish { get; set; }
        /// <summary>
        /// Brazil_Português
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
