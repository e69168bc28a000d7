using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Mivira_EB_Stool
    {
        /// <summary>
        /// Gets or sets the name of the standard.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Gets or sets the name of the section.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Gets or sets the number of standards.
        /// </summary>
        public int? Standards { get; set; }

        /// <summary>
        /// Gets or sets the number of reserved.
        /// </summary>
        public int? Reserved { get; set; }

        /// <summary>
        /// Gets or sets the owner text.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Gets or sets the h (profile height).
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        /// <summary>
        /// Gets or sets the b (profile width).
        /// </summary>
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// Gets or sets the ts (s) (web thickness).
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        /// <summary>
        /// Gets or sets the tg (t) (flange thickness).
        /// </summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// Gets or sets the ex (ey).
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary>
        /// Gets or sets the r1 (r).
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// Gets or sets the r2.
        /// </summary>
        public double? r2 { get; set; }

        /// <summary>
        /// Gets or sets the r3.
        /// </summary>
        public double? r3 { get; set; }

        /// <summary>
        /// Gets or sets the h3 (flange slope).
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        /// <summary>
        /// Gets or sets the h4 (web slope).
        /// </summary>
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// Gets or sets the w1 (flange holes).
        /// </summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        /// <summary>
        /// Gets or sets the w2 (flange holes).
        /// </summary>
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        /// <summary>
        /// Gets or sets the a(f) (area).
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// Gets or sets the ex (ez).
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        /// <summary>
        /// Gets or sets the ey (ex).
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// Gets or sets the u (lateral surface).
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        /// <summary>
        /// Gets or sets the g (weight per meter).
        /// </summary>
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// Gets or sets the profile type.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// Gets or sets the h2.
        /// </summary>
        public double? H2 { get; set; }

        /// <summary>
        /// Gets or sets the c.
        /// </summary>
        public double? c { get; set; }

        /// <summary>
        /// Gets or sets the w3.
        /// </summary>
        public double? w3 { get; set; }

        /// <summary>
        /// Gets or sets the a = sectional area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary>
        /// Gets or sets the yg = y - gravity center.
        /// </summary>
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        /// <summary>
        /// Gets or sets the zg = z - gravity center.
        /// </summary>
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// Gets or sets the ix = x - moment of inertia (at torsion).
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary>
        /// Gets or sets the iy = y - moment of inertia.
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        /// <summary>
        /// Gets or sets the iz = z - moment of inertia.
        /// </summary>
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        /// <summary>
        /// Gets or sets the iyz = centrifugal moment.
        /// </summary>
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        /// <summary>
        /// Gets or sets the alpha = angle of main inertia axis.
        /// </summary>
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        /// <summary>
        /// Gets or sets the avy = shear area.
        /// </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        /// <summary>
        /// Gets or sets the avz = shear area.
        /// </summary>
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        /// <summary>
        /// Gets or sets the wx = x — elastic section modulus (at torsion).
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// Gets or sets the wysup = y sup - elastic section modulus.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        /// <summary>
        /// Gets or sets the wyinf = y inf - elastic section modulus.
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// Gets or sets the wzsup = z sup - elastic section modulus.
        /// </summary>
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        /// <summary>
        /// Gets or sets the wzinf = z inf - elastic section modulus.
        /// </summary>
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// Gets or sets the wy-pl = y - plastic section modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        /// <summary>
        /// Gets or sets the wz-pl = z - plastic section modulus.
        /// </summary>
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// Gets or sets the iw = sectorial moment of inertia.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }


        /// <summary>
        /// Gets or sets the deutsch.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }

        /// <summary>
        /// Gets or sets the english.
        /// </summary>
        [StringLength(64)]
        public string? English { get; set; }

        /// <summary>
        /// Gets or sets the nederlands.
        /// </summary>
        [StringLength(64)]
        public string? Nederlands { get; set; }

        /// <summary>
        /// Gets or sets the francais.
        /// </summary>
        [StringLength(64)]
        public string? Francais { get; set; }

        /// <summary>
        /// Gets or sets the cesky.
        /// </summary>
        [StringLength(64)]
        public string? Cesky { get; set; }

        /// <summary>
        /// Gets or sets the russian.
        /// </summary>
        [StringLength(64)]
        public string? Russian { get; set; }

        /// <summary>
        /// Gets or sets the polish.
        /// </summary>
        [StringLength(64)]
        public string? Polish { get; set; }

        /// <summary>
        /// Gets or sets the usfrench.
        /// </summary>
        [StringLength(64)]
        public string? USFrench { get; set; }

        /// <summary>
        /// Gets or sets the usenglish.
        /// </summary>
        [StringLength(64)]
        public string? USEnglish { get; set; }

        /// <summary>
        /// Gets or sets the english international.
        /// </summary>
        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        /// <summary>
        /// Gets or sets the spanish.
        /// </summary>
        [StringLength(64)]
        public string? Spanish { get; set; }

        /// <summary>
        /// Gets or sets the italian.
        /// </summary>
        [StringLength(64)]
        public string? Italian { get; set; }

        /// <summary>
        /// Gets or sets the chinese.
        /// </summary>
        [StringLength(64)]
        public string? Chinese { get; set; }

        /// <summary>
        /// Gets or sets the japanese.
        /// </summary>
        [StringLength(64)]
        public string? Japanese { get; set; }

        /// <summary>
        /// Gets or sets the greek.
        /// </summary>
        [StringLength(64)]
        public string? Greek { get; set; }

        /// <summary>
        /// Gets or sets the south africa.
        /// </summary>
        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        /// <summary>
        /// Gets or sets the portuguese.
        /// </summary>
        [StringLength(64)]
        public string? Portuguese { get; set; }

        /// <summary>
        /// Gets or sets the indian.
        /// </summary>
        [StringLength(64)]
        public string? Indian { get; set; }

        /// <summary>
        /// Gets or sets the romanian.
        /// </summary>
        [StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// Gets or sets the spanish americas.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }

        /// <summary>
        /// Gets or sets the hungarian.
        /// </summary>
        [StringLength(255)]
        public string? Hungarian { get; set; }

        /// <summary>
        /// Gets or sets the traditional chinese.
        /// </summary>
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        /// <summary>
        /// Gets or sets the bulgarian.
        /// </summary>
        [StringLength(255)]
        public string? Bulgarian { get; set; }

        /// <summary>
        /// Gets or sets the turkish.
        /// </summary>
        [StringLength(255)]
        public string? Turkish { get; set; }

        /// <summary>
        /// Gets or sets the brazil portuguese.
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }


    }
}
