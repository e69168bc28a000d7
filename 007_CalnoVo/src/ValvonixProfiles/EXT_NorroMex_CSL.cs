using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Table EXT_NorroMex_CSL
    /// </summary>
    public class EXT_NorroMex_CSL
    {
  
        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// nvarchar(255); not null
        /// </summary>
        [StringLength(255)]
        [Key]
        public string SectionName { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? Standards { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? Reserved { get; set; }

        /// <summary>
        /// nvarchar(15)
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }



        /// <summary>
        /// float; h - Profile height
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        /// <summary>
        /// float; b - Profile width
        /// </summary>
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// float; s - Web thickness
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        /// <summary>
        /// float; t - Flange thickness
        /// </summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// float; ex
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// float; r3
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        public double? H2 { get; set; }

        /// <summary>
        /// float; r
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// float; ey
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary>
        /// float; ex
        /// </summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        public double? r2 { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int? SortOrder { get; set; }

        /// <summary>
        /// float; A
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// float
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string English { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Nederlands { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Francais { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Cesky { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Russian { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Polish { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string USFrench { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string USEnglish { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string EnglishInternational { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Spanish { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Italian { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Chinese { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Japanese { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Greek { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string SouthAfrica { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Portuguese { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Indian { get; set; }

        /// <summary>
        /// nvarchar(64)
        /// </summary>
        [StringLength(64)]
        public string Romanian { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string Hungarian { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string TraditionalChinese { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string Bulgarian { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string Turkish { get; set; }

        /// <summary>
        /// nvarchar(255)
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
