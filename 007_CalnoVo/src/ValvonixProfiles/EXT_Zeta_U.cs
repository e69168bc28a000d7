/*
 * Holds one row of a table of cross-section records for this profile family: a text key,
 * descriptive text, nullable dimensions, derived section values, and one name per language. The
 * properties are auto-properties without logic, so the class is a plain carrier between the table
 * and callers. Any stored column name containing spaces, brackets or symbols is given verbatim in
 * a Column attribute. The property name turns each such character into an underscore, for example
 * "h (Profile height)" becoming h__Profile_height_. StringLength attributes cap text lengths for
 * validation and for any schema built from them.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema; // Required for the Column attribute

namespace CalnoVo.ValvonixProfiles
{
    // System.ComponentModel.DataAnnotations.Schema is NOT included by default and must be explicitly added. https://learn.microsoft.com/en-us/answers/questions/761038/compile-error-is-not-found-in-using-system-compone
#pragma warning disable IDE1006 // Ignore naming rules.
    public class EXT_Zeta_U
    {

        /// <summary>
        /// Optional standard name of up to 255 characters, not used to identify the row.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the row's key, so the section name must differ between records for a
        /// mapper reading these attributes to keep them apart.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText is capped at 15 characters, so longer text fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The column text must match the stored name exactly, spaces and brackets included, while
        /// the property name can change without affecting the mapping.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }
        public double? H4 { get; set; }

        public double? H3 { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        /// <summary>
        /// Here the column is "A(F) Area" with no space before the bracket, unlike the "A (F) Area"
        /// column of the Pfettenhalter class, so the attribute texts cannot be copied between the
        /// classes.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary>
        /// EY1 (ex) is a column distinct from EY (ex) above, each with its own property.
        /// </summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        /// <summary>
        /// U and G map here to descriptive column names, whereas the Pfettenhalter class maps bare
        /// U and G columns.
        /// </summary>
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
        /// <summary>
        /// The plain w2 column differs from the mapped "w1 (Flange holes)" column, and no "w2
        /// (Flange holes)" column exists in this class.
        /// </summary>
        public double? w2 { get; set; }
        public double? w3 { get; set; }

        /// <summary>
        /// From here the sectional values use "symbol = description" column names, where " = "
        /// turns into three underscores in each property name.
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
        /// Per-language section names, each limited to 64 characters.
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
        /// The remaining language columns allow up to 255 characters instead of 64.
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
#pragma warning restore IDE1006 // Restore naming rules.
}
