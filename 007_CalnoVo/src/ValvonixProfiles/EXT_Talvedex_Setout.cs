/*
 * Describes one row of a table keyed by section name, holding text fields, area and surface
 * values, a set of sectional property values and per-language text columns. The class has no
 * methods; the data-annotation attributes carry all of its rules. [Key] picks the identifying
 * column, [StringLength] caps text lengths, and [Column] ties each property to a column whose name
 * contains spaces or symbols. Every property is nullable and starts as null, so a missing value
 * reads as null rather than zero or an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each instance is one row. The leading text columns, the block from "A = Sectional Area" to
    /// "Iw" and the language columns match EXT_Talvedex_TC and EXT_Talvedex_Z name for name and
    /// length for length.
    /// </summary>
    public class EXT_Talvedex_Setout
    {
        /// <summary>
        /// StandardName is capped at 255 characters but is not part of the key.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; } = default!;
        /// <summary>
        /// SectionName alone is the key, so two rows that share a section name under different
        /// StandardName values would have the same key.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; } = default!;
        /// <summary>
        /// Standards and Reserved are nullable ints with no [Column] attribute, so each maps to a
        /// column with the property's own name.
        /// </summary>
        public int? Standards { get; set; } = default!;
        public int? Reserved { get; set; } = default!;
        /// <summary>
        /// The 15-character cap here is much tighter than the 255 used for the name columns, so
        /// longer text fails the length rule.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; } = default!;
        /// <summary>
        /// Parameter1 has no [Column] attribute, so its column name is the property name itself.
        /// </summary>
        public double? Parameter1 { get; set; } = default!;
        /// <summary>
        /// The property name follows the column text with each parenthesis and space turned into an
        /// underscore: "A(F) Area" gives A, _, F, _, _, Area, which is A_F__Area. The mapping
        /// relies only on the quoted string, so that string must stay exactly as written.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; } = default!;
        /// <summary>
        /// The letter in parentheses is swapped relative to the leading one ("EX (ey)" here, "EY
        /// (ex)" next), and each property maps to its own quoted column.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; } = default!;
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; } = default!;
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; } = default!;
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; } = default!;
        /// <summary>
        /// Here " = " becomes three underscores: "A = Sectional Area" gives A___Sectional_Area. The
        /// same rule produces the rest of this block.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; } = default!;
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; } = default!;
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; } = default!;
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; } = default!;
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; } = default!;
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; } = default!;
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; } = default!;
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; } = default!;
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; } = default!;
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; } = default!;
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; } = default!;
        /// <summary>
        /// This column and the next both begin "Wy = y" and differ only in "sup" and "inf", so they
        /// are two separate columns.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } = default!;
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } = default!;
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } = default!;
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } = default!;
        /// <summary>
        /// The hyphen in "Wy-pl" also becomes an underscore, giving
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; } = default!;
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; } = default!;
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; } = default!;
        /// <summary>
        /// From Deutsch to Romanian, the nineteen language columns are each capped at 64
        /// characters.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; } = default!;
        [StringLength(64)]
        public string? English { get; set; } = default!;
        [StringLength(64)]
        public string? Nederlands { get; set; } = default!;
        [StringLength(64)]
        public string? Francais { get; set; } = default!;
        [StringLength(64)]
        public string? Cesky { get; set; } = default!;
        [StringLength(64)]
        public string? Russian { get; set; } = default!;
        [StringLength(64)]
        public string? Polish { get; set; } = default!;
        [StringLength(64)]
        public string? USFrench { get; set; } = default!;
        [StringLength(64)]
        public string? USEnglish { get; set; } = default!;
        [StringLength(64)]
        public string? EnglishInternational { get; set; } = default!;
        [StringLength(64)]
        public string? Spanish { get; set; } = default!;
        [StringLength(64)]
        public string? Italian { get; set; } = default!;
        [StringLength(64)]
        public string? Chinese { get; set; } = default!;
        [StringLength(64)]
        public string? Japanese { get; set; } = default!;
        [StringLength(64)]
        public string? Greek { get; set; } = default!;
        [StringLength(64)]
        public string? SouthAfrica { get; set; } = default!;
        [StringLength(64)]
        public string? Portuguese { get; set; } = default!;
        [StringLength(64)]
        public string? Indian { get; set; } = default!;
        [StringLength(64)]
        public string? Romanian { get; set; } = default!;
        /// <summary>
        /// From SpanishAmericas onward, the last six language columns allow 255 characters instead
        /// of 64.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; } = default!;
        [StringLength(255)]
        public string? Hungarian { get; set; } = default!;
        [StringLength(255)]
        public string? TraditionalChinese { get; set; } = default!;
        [StringLength(255)]
        public string? Bulgarian { get; set; } = default!;
        [StringLength(255)]
        public string? Turkish { get; set; } = default!;
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; } = default!;

    }
}
