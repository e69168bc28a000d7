using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Represents a record in the EXT_Mivira_CSL table.
    /// </summary>
    public class EXT_Mivira_CSL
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
        
        /// <summary>s (Web thickness)</summary>
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }
        
        /// <summary>t (Flange thickness)</summary>
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }
        
        /// <summary>ex</summary>
        public double? ex { get; set; }
        
        /// <summary>ey</summary>
        public double? ey { get; set; }
        
        /// <summary>b1</summary>
        public double? b1 { get; set; }
        
        /// <summary>bup (Profile width)</summary>
        [Column("bup (Profile width)")]
        public double? bup__Profile_width_ { get; set; }
        
        /// <summary>h1up</summary>
        public double? h1up { get; set; }
        
        /// <summary>h2up</summary>
        public double? h2up { get; set; }
        
        /// <summary>h3up</summary>
        public double? h3up { get; set; }
        
        /// <summary>b2up</summary>
        public double? b2up { get; set; }
        
        /// <summary>bdown (Profile width)</summary>
        [Column("bdown (Profile width)")]
        public double? bdown__Profile_width_ { get; set; }
        
        /// <summary>h1down</summary>
        public double? h1down { get; set; }
        
        /// <summary>h2down</summary>
        public double? h2down { get; set; }
        
        /// <summary>h3down</summary>
        public double? h3down { get; set; }
        
        /// <summary>b2down</summary>
        public double? b2down { get; set; }
        
        /// <summary>A(F)</summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        
        /// <summary>EX (ez)</summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        
        /// <summary>EY (ex)</summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        /// <summary>U</summary>
        public double? U { get; set; }
        
        /// <summary>G</summary>
        public double? G { get; set; }
        
        /// <summary>Profile type</summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        /// <summary>w1</summary>
        public double? w1 { get; set; }
        
        /// <summary>w2</summary>
        public double? w2 { get; set; }
        
        /// <summary>w3</summary>
        public double? w3 { get; set; }
        
        /// <summary>r1</summary>
        public double? r1 { get; set; }
        
        /// <summary>r2</summary>
        public double? r2 { get; set; }
        
        /// <summary>r3</summary>
        public double? r3 { get; set; }
        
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
