/*
 * Maps one row of a profile table onto a class whose properties mirror its columns, keyed by
 * SectionName. Data annotations do all the work: Key picks the primary key, Column gives the
 * stored name wherever it holds spaces, brackets, hyphens or an equals sign, and StringLength caps
 * text at 255 characters. The class has no methods. Every value except the key is nullable, so an
 * empty cell reads as null rather than zero. Section values come as a mix of double? and string?,
 * and the row ends with one text column per language or region name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles   
{
    public class EXT_INDIAN_IS_PBP
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        
        /// <summary>
        /// SectionName is the primary key, so it must be unique and non-null in every row. The
        /// null! initializer only silences the nullable warning; a new instance that nobody sets
        /// still holds null at runtime.
        /// </summary>
        [StringLength(255)]
        [Key]
        public string SectionName { get; set; } = null!;
        
        public double? Standards { get; set; }
        
        public double? Reserved { get; set; }
        
        [StringLength(255)]
        public string? OwnerText { get; set; }
        
        /// <summary>
        /// A stored name with spaces and brackets cannot be a C# identifier, so the attribute keeps
        /// the real name and the property uses an underscore form. Each space and each parenthesis
        /// becomes one underscore, so "h (Profile height)" gives h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        
        /// <summary>
        /// There is no Column attribute here, so by convention the stored column is also named r2.
        /// The same holds for H2, c and H4 below.
        /// </summary>
        public double? r2 { get; set; }
        
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        
        public double? H2 { get; set; }
        
        public double? c { get; set; }
        
        public double? H4 { get; set; }
        
        /// <summary>
        /// Worked example of the naming rule: in "A = Sectional Area" the space, equals sign and
        /// space each become an underscore, giving A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        
        /// <summary>
        /// From here, several section values are string? with a 255 limit rather than double?. Code
        /// that needs them as numbers must parse the text and deal with null or non-numeric content
        /// itself.
        /// </summary>
        [StringLength(255)]
        [Column("Yg = y - Gravity center")]
        public string? Yg___y___Gravity_center { get; set; }
        
        [StringLength(255)]
        [Column("Zg = z - Gravity center")]
        public string? Zg___z___Gravity_center { get; set; }
        
        [StringLength(255)]
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public string? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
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
        
        /// <summary>
        /// The sup value of Wy is double?, while the inf value two properties down is string?.
        /// Comparing or combining the pair therefore needs a conversion first.
        /// </summary>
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
        /// A hyphen is replaced as well, so "Wy-pl = y - plastic section modulus" becomes
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        
        [StringLength(255)]
        [Column("Iw = Sectorial moment of inertia")]
        public string? Iw___Sectorial_moment_of_inertia { get; set; }
        
        /// <summary>
        /// The text columns are named after languages and regions. Each one is optional and holds
        /// at most 255 characters, and none is needed for a row to load.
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
