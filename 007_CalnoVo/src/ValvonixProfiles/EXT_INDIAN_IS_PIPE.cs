/*
 * Maps one row of a profile table onto a class keyed by SectionName, using data annotations for
 * the primary key, the stored column names and 255-character text limits. Instead of height, width
 * and thickness columns it carries only Parameter1 and Parameter2, and it has no radius, slope or
 * hole columns. Among section values, A(F) Area, lateral surface, weight per meter, Iy, Iz and the
 * sup moduli of Wy and Wz are double?, and the rest are string?. Callers reading the rest as
 * numbers must parse them and handle null. Language-named text columns close the row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles   
{
    public class EXT_INDIAN_IS_PIPE
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        
        /// <summary>
        /// SectionName is the primary key, unique and non-null in each row. The null! initializer
        /// only silences the nullable warning, so an unset new instance still holds null.
        /// </summary>
        [StringLength(255)]
        [Key]
        public string SectionName { get; set; } = null!;
        
        public double? Standards { get; set; }
        
        public double? Reserved { get; set; }
        
        [StringLength(255)]
        public string? OwnerText { get; set; }
        
        /// <summary>
        /// Parameter1 and Parameter2 have no Column attribute, so they map to columns of the same
        /// names. Both are nullable doubles.
        /// </summary>
        public double? Parameter1 { get; set; }
        
        public double? Parameter2 { get; set; }
        
        /// <summary>
        /// A(F) Area is double?, while A = Sectional Area further down is string?. They are
        /// separate columns, and nothing in this class ties one to the other.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        /// <summary>
        /// EX (ey) and EY (ex) are text here, where the other profile classes use double?, so a
        /// reader shared across classes has to convert them.
        /// </summary>
        [StringLength(255)]
        [Column("EX (ey)")]
        public string? EX__ey_ { get; set; }
        
        [StringLength(255)]
        [Column("EY (ex)")]
        public string? EY__ex_ { get; set; }
        
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
        /// <summary>
        /// Worked example of the naming rule: the space, equals sign and space in "A = Sectional
        /// Area" each become an underscore, giving A___Sectional_Area.
        /// </summary>
        [StringLength(255)]
        [Column("A = Sectional Area")]
        public string? A___Sectional_Area { get; set; }
        
        [StringLength(255)]
        [Column("Yg = y - Gravity center")]
        public string? Yg___y___Gravity_center { get; set; }
        
        [StringLength(255)]
        [Column("Zg = z - Gravity center")]
        public string? Zg___z___Gravity_center { get; set; }
        
        [StringLength(255)]
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public string? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
        /// <summary>
        /// Iy and Iz are the only moments of inertia typed double? here; Ix, Iyz and Iw stay text.
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        
        [StringLength(255)]
        [Column("Iyz = Centrifugal Moment")]
        public string? Iyz___Centrifugal_Moment { get; set; }
        
        [StringLength(255)]
        [Column("Alpha = angle of main inertia axis")]
        public string? Alpha___angle_of_main_inertia_axis { get; set; }
        
        [StringLength(255)]
        [Column("Avy = Shear area")]
        public string? Avy___Shear_area { get; set; }
        
        [StringLength(255)]
        [Column("Avz = Shear area")]
        public string? Avz___Shear_area { get; set; }
        
        [StringLength(255)]
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public string? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        
        [StringLength(255)]
        [Column("Wy = y inf - elastic section modulus")]
        public string? Wy___y_inf___elastic_section_modulus { get; set; }
        
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        
        [StringLength(255)]
        [Column("Wz = z inf - elastic section modulus")]
        public string? Wz___z_inf___elastic_section_modulus { get; set; }
        
        /// <summary>
        /// Both plastic moduli are string? in this class, while the sup elastic moduli just above
        /// are double?. Any arithmetic across them needs a conversion first.
        /// </summary>
        [StringLength(255)]
        [Column("Wy-pl = y - plastic section modulus")]
        public string? Wy_pl___y___plastic_section_modulus { get; set; }
        
        [StringLength(255)]
        [Column("Wz-pl = z - plastic section modulus")]
        public string? Wz_pl___z___plastic_section_modulus { get; set; }
        
        [StringLength(255)]
        [Column("Iw = Sectorial moment of inertia")]
        public string? Iw___Sectorial_moment_of_inertia { get; set; }
        
        /// <summary>
        /// The text columns are named after languages and regions. Each one is optional, holds at
        /// most 255 characters and is not needed for a row to load.
        /// </summary>
        [StringLength(255)]
        public string? Deutsch { get; set; }
        
        [StringLength(255)]
        public string? English { get; set; }
        
        [StringLength(255)]
        public string? Nederlands { get; set; }
        
        [StringLength(255)]
        public string? Francais { get; set; }
        
        [StringLength(255)]
        public string? Cesky { get; set; }
        
        [StringLength(255)]
        public string? Russian { get; set; }
        
        [StringLength(255)]
        public string? Polish { get; set; }
        
        [StringLength(255)]
        public string? USFrench { get; set; }
        
        [StringLength(255)]
        public string? USEnglish { get; set; }
        
        [StringLength(255)]
        public string? EnglishInternational { get; set; }
        
        [StringLength(255)]
        public string? Spanish { get; set; }
        
        [StringLength(255)]
        public string? Italian { get; set; }
        
        [StringLength(255)]
        public string? Chinese { get; set; }
        
        [StringLength(255)]
        public string? Japanese { get; set; }
        
        [StringLength(255)]
        public string? Greek { get; set; }
        
        [StringLength(255)]
        public string? SouthAfrica { get; set; }
        
        [StringLength(255)]
        public string? Portuguese { get; set; }
        
        [StringLength(255)]
        public string? Indian { get; set; }
        
        [StringLength(255)]
        public string? Romanian { get; set; }
        
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }
        
        [StringLength(255)]
        public string? Hungarian { get; set; }
        
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }
        
        [StringLength(255)]
        public string? Bulgarian { get; set; }
        
        [StringLength(255)]
        public string? Turkish { get; set; }
        
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
