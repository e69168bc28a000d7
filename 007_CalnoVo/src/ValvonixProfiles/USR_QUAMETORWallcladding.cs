/*
 * Describes one row of a profile-section table as a plain data object with the shared column
 * layout. [Key] marks SectionName, [Column] keeps database names that include spaces and symbols,
 * and [StringLength] limits text. A null in any nullable property means an empty cell.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// No [Table] attribute is present, so the table name comes from the mapper's convention,
    /// unlike USR_PUR_PIRCompositePanel, which sets it explicitly.
    /// </summary>
    public class USR_QUAMETORWallcladding
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        
        /// <summary>
        /// The key is SectionName alone, at most 255 characters and unique per row.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText is held to 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        /// <summary>
        /// Order and Points are nullable integers, so a row may leave either of them empty.
        /// </summary>
        public int? Order { get; set; }
        public int? Points { get; set; }
        public string? SimpleSection { get; set; }
        public string? ExactSimpleSection { get; set; }
        
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        
        /// <summary>
        /// The property name follows from the column name by replacing each space and "=" or "-"
        /// with an underscore, three per " = " or " - ".
        /// </summary>
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }
        
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }
        
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        
        /// <summary>
        /// The sup and inf moduli for each axis are separate columns; renaming one of them must
        /// keep that word.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        
        /// <summary>
        /// "Wz-pl" becomes Wz_pl, and " = " then adds three underscores.
        /// </summary>
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The language names begin here, each nullable; the first 19 allow 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }
        [StringLength(64)]
        public string? English { get; set; }
        [StringLength(64)]
        public string? Nederlands { get; set; }
        [StringLength(64)]
        public string? Francais { get; set; }
        [StringLength(64)]
        public string? Cesky { get; set; }
        [StringLength(64)]
        public string? Russian { get; set; }
        [StringLength(64)]
        public string? Polish { get; set; }
        [StringLength(64)]
        public string? USFrench { get; set; }
        [StringLength(64)]
        public string? USEnglish { get; set; }
        [StringLength(64)]
        public string? EnglishInternational { get; set; }
        [StringLength(64)]
        public string? Spanish { get; set; }
        [StringLength(64)]
        public string? Italian { get; set; }
        [StringLength(64)]
        public string? Chinese { get; set; }
        [StringLength(64)]
        public string? Japanese { get; set; }
        [StringLength(64)]
        public string? Greek { get; set; }
        [StringLength(64)]
        public string? SouthAfrica { get; set; }
        [StringLength(64)]
        public string? Portuguese { get; set; }
        [StringLength(64)]
        public string? Indian { get; set; }
        [StringLength(64)]
        public string? Romanian { get; set; }
        /// <summary>
        /// SpanishAmericas and the five properties after it allow 255 characters instead of 64.
        /// </summary>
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
        /// <summary>
        /// This closes the 25 language columns; they are matched by name, so their order here does
        /// not matter.
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
