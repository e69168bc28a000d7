/*
 * Represents one row of a section-property table, with attributes supplying the table name, key,
 * column names and length caps. [Table] and [Column] bind the class and its properties to names
 * with hyphens, spaces and symbols that C# identifiers cannot hold. SectionName is the [Key].
 * Every value is nullable and there is no logic, so a column missing from a row reads back as
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// [Table] supplies the table name with a hyphen, which a class name cannot contain, so the
    /// class and table names differ only by that underscore. Changing this string moves the mapping
    /// to another table.
    /// </summary>
    [Table("INT_METECNOH-Wall")]
    public class INT_METECNOH_Wall
    {
        [StringLength(255)] public string? StandardName { get; set; }
        /// <summary>
        /// [Key] makes SectionName the row identity; it is limited to 255 characters, and rows
        /// sharing a section name cannot be held as distinct entities.
        /// </summary>
        [StringLength(255)] [Key] public string? SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)] public string? OwnerText { get; set; }
        /// <summary>
        /// The attribute carries the exact source column name, including the space and parentheses.
        /// The property name is only its identifier form.
        /// </summary>
        [Column("h (Profile height)")] public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")] public double? b__Profile_width_ { get; set; }
        public int? Order { get; set; }
        public int? Points { get; set; }
        public string? SimpleSection { get; set; }
        public string? ExactSimpleSection { get; set; }
        [Column("A = Sectional Area")] public double? A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")] public double? Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")] public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// Ix is int? and Iy below is double? in this class, the reverse of the other three
        /// classes, where Ix is double? and Iy is int?.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")] public int? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")] public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")] public double? Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")] public double? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        /// <summary>
        /// Avy is int? and holds whole numbers only, while Avz, mapped from a column of the same
        /// "Shear area" wording, is double?.
        /// </summary>
        [Column("Avy = Shear area")] public int? Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")] public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The sup moduli Wy and Wz are int? here, and the plain-axis moduli are double?; each pair
        /// is told apart only by "sup" in the column string.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public int? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y - elastic section modulus")]
        public double? Wy___y___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public int? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z - elastic section modulus")]
        public double? Wz___z___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public int? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The first nineteen language columns are capped at 64 characters each by StringLength.
        /// </summary>
        [StringLength(64)] public string? Deutsch { get; set; }
        [StringLength(64)] public string? English { get; set; }
        [StringLength(64)] public string? Nederlands { get; set; }
        [StringLength(64)] public string? Francais { get; set; }
        [StringLength(64)] public string? Cesky { get; set; }
        [StringLength(64)] public string? Russian { get; set; }
        [StringLength(64)] public string? Polish { get; set; }
        [StringLength(64)] public string? USFrench { get; set; }
        [StringLength(64)] public string? USEnglish { get; set; }
        [StringLength(64)] public string? EnglishInternational { get; set; }
        [StringLength(64)] public string? Spanish { get; set; }
        [StringLength(64)] public string? Italian { get; set; }
        [StringLength(64)] public string? Chinese { get; set; }
        [StringLength(64)] public string? Japanese { get; set; }
        [StringLength(64)] public string? Greek { get; set; }
        [StringLength(64)] public string? SouthAfrica { get; set; }
        [StringLength(64)] public string? Portuguese { get; set; }
        [StringLength(64)] public string? Indian { get; set; }
        [StringLength(64)] public string? Romanian { get; set; }
        /// <summary>
        /// SpanishAmericas and the five columns after it are capped at 255 characters instead of
        /// 64.
        /// </summary>
        [StringLength(255)] public string? SpanishAmericas { get; set; }
        [StringLength(255)] public string? Hungarian { get; set; }
        [StringLength(255)] public string? TraditionalChinese { get; set; }
        [StringLength(255)] public string? Bulgarian { get; set; }
        [StringLength(255)] public string? Turkish { get; set; }
        [StringLength(255)] public string? BrazilPortuguese { get; set; }
    }
}
