/*
 * Holds one row of a profile table as data only, with no behaviour. Each row has a section keyed
 * by name, its dimensions, its cross-section values and one display name per language. Data
 * annotations tie each property to a column. Where a header holds spaces, parentheses, an equals
 * sign or a hyphen, a [Column] attribute gives the exact header, and the property name replaces
 * each such character with an underscore. Every value is nullable, so a blank cell reads as null,
 * not zero. Unlike the beam classes, it carries no [Table] attribute, so the table name is not
 * fixed here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Rensavia_VHP_rechteckig
    {

        /// <summary>
        /// StringLength limits this name to 255 characters. Longer text fails validation and
        /// exceeds the column size the annotation declares.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName alone is the key, so no two rows may share a section name. Rows differing
        /// only in StandardName would still collide as the same entity.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows only 15 characters, far fewer than the name columns, so longer text
        /// fails a length check.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The name comes from the header character by character. In "h (Profile height)", the
        /// space, "(" and ")" each become "_", and the inner space does too, giving
        /// h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        /// <summary>
        /// The header "r1 (r)" yields r1__r_ by the same rule. r2 below has a plain header, so its
        /// property name matches the column without an attribute.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// Each property reads the column whose header it copies. EX__ey_ reads "EX (ey)" and
        /// EY__ex_ reads "EY (ex)", so match them by the full header.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// U and G map by name to columns headed just "U" and "G". EXT_Rensavia_Z and
        /// EXT_Wood_Laminated read these values from longer headers instead, so the mappings are
        /// not interchangeable.
        /// </summary>
        public double? U { get; set; }

        public double? G { get; set; }

        /// <summary>
        /// tg__t_ is placed after G rather than beside the web thickness. Columns are matched by
        /// name, so property order does not change what is read.
        /// </summary>
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }

        /// <summary>
        /// Profile_type is a nullable double, so any code treating it as a category must convert it
        /// itself.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? w1 { get; set; }

        public double? w2 { get; set; }

        public double? w3 { get; set; }

        public double? H3 { get; set; }

        public double? H4 { get; set; }

        /// <summary>
        /// In "A = Sectional Area", the space, "=" and space each become one underscore, giving
        /// A___Sectional_Area. This column is separate from A_F__Area above.
        /// </summary>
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

        /// <summary>
        /// The sup and inf pairs differ by that one word in both header and property. Editing one
        /// header must keep it distinct from its partner.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// The hyphen in "Wy-pl" also becomes an underscore, giving
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Here begin the nineteen language columns up to Romanian, each holding a display name of
        /// at most 64 characters.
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
        /// From SpanishAmericas on, the last six language columns allow 255 characters. Text valid
        /// here can fail if copied into one of the 64-character columns above.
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
