using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Represents a record in the EXT_Mivira_CN table.
    /// </summary>
    public class EXT_Mivira_CN
    {
        /// <summary>Standard Name</summary>
        [StringLength(255)]
        public string? StandardName { get; set; }
        
        /// <summary>Section Name</summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        
        /// <summary>Standards (Integer)</summary>
        public int? Standards { get; set; }
        
        /// <summary>Reserved (Integer)</summary>
        public int? Reserved { get; set; }
        
        /// <summary>Owner Text</summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        
        /// <summary>h (Profile height)</summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        /// <summary>b (Profile width)</summary>
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        
        /// <summary>ts (s) Web thickness</summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        
        /// <summary>tg (t) Flange thickness</summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        
        /// <summary>EY (ex)</summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        /// <summary>H1 (r3)</summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        
        /// <summary>H2</summary>
        public double? H2 { get; set; }
        
        /// <summary>H3</summary>
        public double? H3 { get; set; }
        
        /// <summary>b1</summary>
        public double? b1 { get; set; }
        
        /// <summary>r1 (r)</summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        
        /// <summary>r2 (r)</summary>
        [Column("r2 (r)")]
        public double? r2__r_ { get; set; }
        
        /// <summary>r3 (r)</summary>
        [Column("r3 (r)")]
        public double? r3__r_ { get; set; }
        
        /// <summary>A(F) Area</summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        /// <summary>EX (ey)</summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        /// <summary>EY1 (ex)</summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }
        
        /// <summary>U (Lateral surface)</summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        /// <summary>G (weight per meter)</summary>
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
        /// <summary>r2</summary>
        public double? r2 { get; set; }
        
        /// <summary>Profile type</summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        /// <summary>c (Flange thickness)</summary>
        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }
        
        /// <summary>w1 (Flange holes)</summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        
        /// <summary>w2 (Flange holes)</summary>
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        
        /// <summary>w3 (Flange holes)</summary>
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        
        /// <summary>H3 (Flange slope)</summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        
        /// <summary>H4 (Web slope)</summary>
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        
        /// <summary>SortOrder</summary>
        public int? SortOrder { get; set; }
        
        /// <summary>A = Sectional Area</summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        
        /// <summary>Yg = y - Gravity center</summary>
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        
        /// <summary>Zg = z - Gravity center</summary>
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        
        /// <summary>Ix = x - Moment of inertia (at torsion)</summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
        /// <summary>Iy = y - Moment of inertia</summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        
        /// <summary>Iz = z - Moment of inertia</summary>
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        
        /// <summary>Iyz = Centrifugal Moment</summary>
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }
        
        /// <summary>Alpha = angle of main inertia axis</summary>
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }
        
        /// <summary>Avy = Shear area</summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        
        /// <summary>Avz = Shear area</summary>
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        
        /// <summary>Wx = x - Elastic section modulus (at torsion)</summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        
        /// <summary>Wy = y sup - elastic section modulus</summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        
        /// <summary>Wy = y inf - elastic section modulus</summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        
        /// <summary>Wz = z sup - elastic section modulus</summary>
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        
        /// <summary>Wz = z inf - elastic section modulus</summary>
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        
        /// <summary>Wy-pl = y - plastic section modulus</summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        
        /// <summary>Wz-pl = z - plastic section modulus</summary>
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        
        /// <summary>Iw = Sectorial moment of inertia</summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        
        /// <summary>Deutsch</summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }
        
        /// <summary>English</summary>
        [StringLength(64)]
        public string? English { get; set; }
        
        /// <summary>Nederlands</summary>
        [StringLength(64)]
        public string? Nederlands { get; set; }
        
        /// <summary>Francais</summary>
        [StringLength(64)]
        public string? Francais { get; set; }
        
        /// <summary>Cesky</summary>
        [StringLength(64)]
        public string? Cesky { get; set; }
        
        /// <summary>Russian</summary>
        [StringLength(64)]
        public string? Russian { get; set; }
        
        /// <summary>Polish</summary>
        [StringLength(64)]
        public string? Polish { get; set; }
        
        /// <summary>USFrench</summary>
        [StringLength(64)]
        public string? USFrench { get; set; }
        
        /// <summary>USEnglish</summary>
        [StringLength(64)]
        public string? USEnglish { get; set; }
        
        /// <summary>EnglishInternational</summary>
        [StringLength(64)]
        public string? EnglishInternational { get; set; }
        
        /// <summary>Spanish</summary>
        [StringLength(64)]
        public string? Spanish { get; set; }
        
        /// <summary>Italian</summary>
        [StringLength(64)]
        public string? Italian { get; set; }
        
        /// <summary>Chinese</summary>
        [StringLength(64)]
        public string? Chinese { get; set; }
        
        /// <summary>Japanese</summary>
        [StringLength(64)]
        public string? Japanese { get; set; }
        
        /// <summary>Greek</summary>
        [StringLength(64)]
        public string? Greek { get; set; }
        
        /// <summary>SouthAfrica</summary>
        [StringLength(64)]
        public string? SouthAfrica { get; set; }
        
        /// <summary>Portuguese</summary>
        [StringLength(64)]
        public string? Portuguese { get; set; }
        
        /// <summary>Indian</summary>
        [StringLength(64)]
        public string? Indian { get; set; }
        
        /// <summary>Romanian</summary>
        [StringLength(64)]
        public string? Romanian { get; set; }
        
        /// <summary>SpanishAmericas</summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }
        
        /// <summary>Hungarian</summary>
        [StringLength(255)]
        public string? Hungarian { get; set; }
        
        /// <summary>TraditionalChinese</summary>
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }
        
        /// <summary>Bulgarian</summary>
        [StringLength(255)]
        public string? Bulgarian { get; set; }
        
        /// <summary>Turkish</summary>
        [StringLength(255)]
        public string? Turkish { get; set; }
        
        /// <summary>BrazilPortuguese</summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }

                    }
}
