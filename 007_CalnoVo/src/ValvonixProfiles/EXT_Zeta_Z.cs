/*
 * Holds one row of a table of cross-section records for this profile family: a text key,
 * descriptive text, flange and edge dimensions, derived section values, and one name per language.
 * Every member is an auto-property with no logic, so the class only moves values between the table
 * and callers. Columns whose stored names contain spaces, brackets, commas or symbols get a Column
 * attribute with the exact text. The matching property name swaps each such character for an
 * underscore. Properties without an attribute map to a column named exactly like the property.
 * StringLength caps text lengths for validation and for schemas built from these attributes.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema; // Required for the Column attribute

namespace CalnoVo.ValvonixProfiles
{
    // System.ComponentModel.DataAnnotations.Schema is NOT included by default and must be explicitly added. https://learn.microsoft.com/en-us/answers/questions/761038/compile-error-is-not-found-in-using-system-compone
#pragma warning disable IDE1006 // Ignore naming rules.
    public class EXT_Zeta_Z
    {
        /// <summary>
        /// Optional standard name of up to 255 characters, not part of the row's identity.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName alone identifies a row, so records sharing a section name are seen as one
        /// row by a mapper that reads these attributes.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText holds at most 15 characters; longer text fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The column text decides which stored column is read, so it must stay exactly as stored
        /// even though the property name may change freely.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; }

        [Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; }

        /// <summary>
        /// The two spaces and the bracket each become an underscore, giving three underscores
        /// before "overall"; cutting the attribute to one space would point at a different column.
        /// </summary>
        [Column("s  (overall thickness)")] // Field name has two empty spaces " " before bracket
        public double? s___overall_thickness_ { get; set; }

        /// <summary>
        /// EX and EY map to bare columns and are distinct from the "EX (ey)" and "EY (ex)" columns
        /// further down, so this class carries four separate values under these letters.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        /// <summary>
        /// The comma in the stored name also becomes an underscore in the property name.
        /// </summary>
        [Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; }

        /// <summary>
        /// The attribute text must match the stored column name letter for letter, including its
        /// spelling.
        /// </summary>
        [Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; }

        [Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; }

        [Column("hl2 (horicontal slope)")]
        public double? hl2__horicontal_slope_ { get; set; }

        /// <summary>
        /// The values suffixed 1 and 2 come in parallel sets, and each property name is also its
        /// column name.
        /// </summary>
        public double? hNo1 { get; set; }
        public double? rNo1 { get; set; }
        public double? vNo1 { get; set; }

        public double? hNo2 { get; set; }
        public double? rNo2 { get; set; }
        public double? vNo2 { get; set; }

        public double? wv1 { get; set; }
        public double? wsv1 { get; set; }
        public double? wsh1 { get; set; }

        public double? wv2 { get; set; }
        public double? wsv2 { get; set; }
        public double? wsh2 { get; set; }

        /// <summary>
        /// Unlike in the other profile classes, w1 and w2 here map to bare column names with no
        /// "(Flange holes)" text.
        /// </summary>
        public double? w1 { get; set; }
        public double? w2 { get; set; }

        /// <summary>
        /// "A(F) Area" has no space before the bracket, unlike the column of that meaning in the
        /// Pfettenhalter class.
        /// </summary>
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

        /// <summary>
        /// t and r2 have no attribute and map to columns of the same name; r2 sits apart from the
        /// "r1 (r)" column mapped below.
        /// </summary>
        public double? t { get; set; }
        public double? r2 { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? c { get; set; }
        public double? w3 { get; set; }


        public double? H3 { get; set; }

        /// <summary>
        /// wvMid and wb appear only in this class among the three profile classes.
        /// </summary>
        public double? wvMid { get; set; }
        public double? wb { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? H4 { get; set; }

        /// <summary>
        /// The sectional-value columns from here on use "symbol = description", and the " = "
        /// becomes three underscores in each property name.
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
        /// Per-language section names, each capped at 64 characters.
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
        /// The last six language columns allow 255 characters, so a name that fits here may be too
        /// long for the 64-character columns above.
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
