/*
 * Describes one row of a pipe cross-section table as a plain property bag with no logic of its
 * own. Annotations make SectionName the key, cap each text field at 255 characters and bind
 * properties to column names that contain spaces, parentheses and equals signs. Every value is
 * nullable, so an empty cell reads back as null rather than zero or an empty string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Property names follow the column headers with each character that is not allowed in an
    /// identifier replaced by an underscore, so "A(F) Area" becomes A_F__Area. A property can be
    /// renamed only while its Column attribute still names the header.
    /// </summary>
    public class EXT_CNS_Pipe
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName alone identifies a row, so two rows with the same section name count as one
        /// record. StandardName is not part of the key.
        /// </summary>
        [Key, StringLength(255)]
        public string? SectionName { get; set; }
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        [StringLength(255)]
        public string? OwnerText { get; set; }
        public double? Parameter1 { get; set; }
        public double? Parameter2 { get; set; }
        /// <summary>
        /// Properties without a Column attribute, such as Standards or Parameter1, map to a column
        /// of their own name; only headers that cannot be identifiers need the attribute.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        /// <summary>
        /// The header letters are crossed, with EY paired with ex and EX paired with ey, and the
        /// property names copy them exactly as they stand.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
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
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// This header differs from the previous one only by "inf" instead of "sup", and the Column
        /// attributes keep the two apart. The same holds for the Wz pair below.
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Each language gets its own nullable text column of up to 255 characters, one per
        /// property. Adding a language means adding a property whose name matches a column in the
        /// table.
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
