using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Record for one section of this catalogue table; it keeps the same columns as the other
    /// catalogue records so they can be handled alike.
    /// </summary>
    public class INT_ALUSystems
    {
        [StringLength(255)]
        public string? StandardName { get; set; }     // StandardName varchar(255)
        /// <summary>
        /// SectionName is the primary key; each name may appear only once in the table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }     // SectionName varchar(255)
        public int? Standards { get; set; }     // Standards int
        public int? Reserved { get; set; }     // Reserved int
        [StringLength(15)]
        public string? OwnerText { get; set; }     // OwnerText varchar(15)
        /// <summary>
        /// The exact database column name, spaces and brackets included, must not be altered, or
        /// the property no longer maps.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }     // h (Profile height) float
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }     // b (Profile width) float
        public int? Order { get; set; }     // Order int
        public int? Points { get; set; }     // Points int
        /// <summary>
        /// No length attribute, matching the unbounded varchar(-1) column.
        /// </summary>
        public string? SimpleSection { get; set; }     // SimpleSection varchar(-1)
        public string? ExactSimpleSection { get; set; }     // ExactSimpleSection varchar(-1)
        /// <summary>
        /// Nullable section properties; null marks a value not given, not a zero.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }     // A = Sectional Area float
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }     // Yg = y - Gravity center float
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }     // Zg = z - Gravity center float
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }     // Ix = x - Moment of inertia (at torsion) float
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }     // Iy = y - Moment of inertia float
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }     // Iz = z - Moment of inertia float
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }     // Iyz = Centrifugal Moment float
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }     // Alpha = angle of main inertia axis float
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }     // Avy = Shear area float
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }     // Avz = Shear area float
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }     // Wx = x - Elastic section modulus (at torsion) float
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }     // Wy = y sup - elastic section modulus float
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }     // Wy = y inf - elastic section modulus float
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }     // Wz = z sup - elastic section modulus float
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }     // Wz = z inf - elastic section modulus float
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }     // Wy-pl = y - plastic section modulus float
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }     // Wz-pl = z - plastic section modulus float
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }     // Iw = Sectorial moment of inertia float
        /// <summary>
        /// The first group of language names is capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }     // Deutsch varchar(64)
        [StringLength(64)]
        public string? English { get; set; }     // English varchar(64)
        [StringLength(64)]
        public string? Nederlands { get; set; }     // Nederlands varchar(64)
        [StringLength(64)]
        public string? Francais { get; set; }     // Francais varchar(64)
        [StringLength(64)]
        public string? Cesky { get; set; }     // Cesky varchar(64)
        [StringLength(64)]
        public string? Russian { get; set; }     // Russian varchar(64)
        [StringLength(64)]
        public string? Polish { get; set; }     // Polish varchar(64)
        [StringLength(64)]
        public string? USFrench { get; set; }     // USFrench varchar(64)
        [StringLength(64)]
        public string? USEnglish { get; set; }     // USEnglish varchar(64)
        [StringLength(64)]
        public string? EnglishInternational { get; set; }     // EnglishInternational varchar(64)
        [StringLength(64)]
        public string? Spanish { get; set; }     // Spanish varchar(64)
        [StringLength(64)]
        public string? Italian { get; set; }     // Italian varchar(64)
        [StringLength(64)]
        public string? Chinese { get; set; }     // Chinese varchar(64)
        [StringLength(64)]
        public string? Japanese { get; set; }     // Japanese varchar(64)
        [StringLength(64)]
        public string? Greek { get; set; }     // Greek varchar(64)
        [StringLength(64)]
        public string? SouthAfrica { get; set; }     // SouthAfrica varchar(64)
        [StringLength(64)]
        public string? Portuguese { get; set; }     // Portuguese varchar(64)
        [StringLength(64)]
        public string? Indian { get; set; }     // Indian varchar(64)
        [StringLength(64)]
        public string? Romanian { get; set; }     // Romanian varchar(64)
        /// <summary>
        /// The later group of language columns allows 255 characters.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }     // SpanishAmericas varchar(255)
        [StringLength(255)]
        public string? Hungarian { get; set; }     // Hungarian varchar(255)
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }     // TraditionalChinese varchar(255)
        [StringLength(255)]
        public string? Bulgarian { get; set; }     // Bulgarian varchar(255)
        [StringLength(255)]
        public string? Turkish { get; set; }     // Turkish varchar(255)
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }     // BrazilPortuguese varchar(255)
    }
}
