/*
 * Describes one row of rectangular hollow-section data as an attribute-mapped property bag with no
 * methods. Its members follow the HP class closely, but G, w1 to w3 and H3 map by bare property
 * name, and the flange-thickness column is declared after G. DataAnnotations attributes carry all
 * behaviour: Key for identity, Column for column names with spaces, and StringLength for text
 * caps. Each property is read and written on its own, so there is no order of use.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class zzzObsolete_EXT_AISC_HSSRectangular
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Rows are identified by SectionName alone, so a repeated section name is treated as the
        /// same entity.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows at most 15 characters; StringLength validation rejects anything longer.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Each Column string has to equal the stored column name character for character, spaces
        /// and parentheses included.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// r2 has no Column attribute and binds by its property name.
        /// </summary>
        public double? r2 { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        public double? U { get; set; }

        /// <summary>
        /// G binds by bare name here, unlike the HP class, which maps "G (kg per meter)".
        /// </summary>
        public double? G { get; set; }

        /// <summary>
        /// Declaring tg after G does not tie it to a column position; the Column name alone decides
        /// the binding.
        /// </summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        /// <summary>
        /// w1, w2, w3, H3 and H4 carry no Column attribute, so renaming any of them changes the
        /// column it reads.
        /// </summary>
        public double? w1 { get; set; }

        public double? w2 { get; set; }

        public double? w3 { get; set; }

        public double? H3 { get; set; }

        public double? H4 { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary>
        /// Section properties are double?, so a missing value stays null. Any sum or product that
        /// includes a null also yields null, for example Iy + 1.0 when Iy is null.
        /// </summary>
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
        /// The language columns from Deutsch to Romanian are limited to 64 characters each.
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
        /// The final six language columns, from SpanishAmericas on, allow 255 characters.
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
