/*
 * Describes one row of a profile table keyed by section name. Each row holds a standard name,
 * outer height and width, cross-section values and per-language display names. It follows the same
 * pattern as the other profile rows in this namespace, but some values are int? rather than
 * double?. The y and z elastic moduli also bind one sup column and one plain column per axis,
 * where the other rows have an inf column. Attributes alone set the key, the column names and the
 * string limits. Every property except the key is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class INT_METECNOFRIMET
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Primary key, so each section name may occur only once. null! hides the nullable warning,
        /// but the value stays null until it is set.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Column binds the property to a name with spaces and parentheses. The underscores are
        /// only the property's spelling, and the attribute string must stay as written.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        public int? Order { get; set; }

        public int? Points { get; set; }

        public string? SimpleSection { get; set; }

        public string? ExactSimpleSection { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary>
        /// Typed int? here, while the neighbouring values are double?, so this property can hold
        /// only whole numbers.
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public int? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        /// <summary>
        /// This shear area is int?, while the Avz shear area that follows is double?.
        /// </summary>
        [Column("Avy = Shear area")]
        public int? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        /// <summary>
        /// Also int?, so values bound here are whole numbers.
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        /// <summary>
        /// This binds a y column without the sup or inf word, paired with the sup column above it.
        /// </summary>
        [Column("Wy = y - elastic section modulus")]
        public double? Wy___y___elastic_section_modulus { get; set; }

        /// <summary>
        /// The z sup modulus is int?, while the plain z modulus below is double?.
        /// </summary>
        [Column("Wz = z sup - elastic section modulus")]
        public int? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z - elastic section modulus")]
        public double? Wz___z___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// The sectorial inertia is also int? in this class.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public int? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Language names up to Romanian are capped at 64 characters.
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
        /// From here on, names may reach 255 characters.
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

        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
