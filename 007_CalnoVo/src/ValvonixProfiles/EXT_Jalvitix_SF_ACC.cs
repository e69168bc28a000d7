using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Jalvitix_SF_ACC
    {
        /// <summary>
        /// StandardName = Applicability
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName = Section Name
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards = Section Origin
        /// </summary>
        public int? Standards { get; set; }

        /// <summary>
        /// Reserved = Reserved
        /// </summary>
        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText = Source
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// h = Profile height
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        /// <summary>
        /// s = Web thickness
        /// </summary>
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }

        /// <summary>
        /// t = Flange thickness
        /// </summary>
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }

        /// <summary>
        /// ex = Distance center of gravity - center of bending (x)
        /// </summary>
        public double? ex { get; set; }

        /// <summary>
        /// ey = Distance center of gravity - center of bending (y)
        /// </summary>
        public double? ey { get; set; }

        /// <summary>
        /// b1 = Lip length
        /// </summary>
        public double? b1 { get; set; }

        /// <summary>
        /// bup = Profile width
        /// </summary>
        [Column("bup (Profile width)")]
        public double? bup__Profile_width_ { get; set; }

        /// <summary>
        /// h1up = Lip width
        /// </summary>
        public double? h1up { get; set; }

        /// <summary>
        /// h2up = Return width
        /// </summary>
        public double? h2up { get; set; }

        /// <summary>
        /// h3up = Flange height
        /// </summary>
        public double? h3up { get; set; }

        /// <summary>
        /// b2up = Lip width
        /// </summary>
        public double? b2up { get; set; }

        /// <summary>
        /// bdown = Profile width
        /// </summary>
        [Column("bdown (Profile width)")]
        public double? bdown__Profile_width_ { get; set; }

        /// <summary>
        /// h1down = Lip width
        /// </summary>
        public double? h1down { get; set; }

        /// <summary>
        /// h2down = Return width
        /// </summary>
        public double? h2down { get; set; }

        /// <summary>
        /// h3down = Flange height
        /// </summary>
        public double? h3down { get; set; }

        /// <summary>
        /// b2down = Lip width
        /// </summary>
        public double? b2down { get; set; }

        /// <summary>
        /// A(F) = Sectional perimeter
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }

        /// <summary>
        /// EX (ez) = Distance center of gravity - center of bending
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        /// <summary>
        /// EY (ex) = Distance center of gravity - center of bending
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// U = Coating surface
        /// </summary>
        public double? U { get; set; }

        /// <summary>
        /// G = Weight net
        /// </summary>
        public double? G { get; set; }

        /// <summary>
        /// Profile type = Profile &quot;C&quot; lipped
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// w1 = axe de courbure ligne moyenne
        /// </summary>
        public double? w1 { get; set; }

        /// <summary>
        /// w2 = axe de courbure ligne moyenne
        /// </summary>
        public double? w2 { get; set; }

        /// <summary>
        /// w3 = axe de courbure ligne moyenne
        /// </summary>
        public double? w3 { get; set; }

        /// <summary>
        /// r1 = Intérieur radius
        /// </summary>
        public double? r1 { get; set; }

        /// <summary>
        /// r2 = Intérieur radius
        /// </summary>
        public double? r2 { get; set; }

        /// <summary>
        /// r3 = Exterieur radius
        /// </summary>
        public double? r3 { get; set; }

        /// <summary>
        /// Sort position for this row. This table has it while the TH and TPN tables do not, so
        /// shared code cannot assume the member exists. The column is named SortOrder because there
        /// is no Column attribute, and it is nullable, so rows without a value come back as null
        /// rather than zero.
        /// </summary>
        public int? SortOrder { get; set; }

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
        /// Deutsch = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }

        /// <summary>
        /// English = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? English { get; set; }

        /// <summary>
        /// Nederlands = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Nederlands { get; set; }

        /// <summary>
        /// Francais = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Francais { get; set; }

        /// <summary>
        /// Cesky = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Cesky { get; set; }

        /// <summary>
        /// Russian = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Russian { get; set; }

        /// <summary>
        /// Polish = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Polish { get; set; }

        /// <summary>
        /// USFrench = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? USFrench { get; set; }

        /// <summary>
        /// USEnglish = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? USEnglish { get; set; }

        /// <summary>
        /// EnglishInternational = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        /// <summary>
        /// Spanish = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Spanish { get; set; }

        /// <summary>
        /// Italian = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Italian { get; set; }

        /// <summary>
        /// Chinese = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Chinese { get; set; }

        /// <summary>
        /// Japanese = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Japanese { get; set; }

        /// <summary>
        /// Greek = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Greek { get; set; }

        /// <summary>
        /// SouthAfrica = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        /// <summary>
        /// Portuguese = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Portuguese { get; set; }

        /// <summary>
        /// Indian = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Indian { get; set; }

        /// <summary>
        /// Romanian = Steel section name
        /// </summary>
        [StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// SpanishAmericas = Steel section name
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }

        /// <summary>
        /// Hungarian = Steel section name
        /// </summary>
        [StringLength(255)]
        public string? Hungarian { get; set; }

        /// <summary>
        /// TraditionalChinese = Steel section name
        /// </summary>
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        /// <summary>
        /// Bulgarian = Steel section name
        /// </summary>
        [StringLength(255)]
        public string? Bulgarian { get; set; }

        /// <summary>
        /// Turkish = Steel section name
        /// </summary>
        [StringLength(255)]
        public string? Turkish { get; set; }

        /// <summary>
        /// BrazilPortuguese = Steel section name
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
