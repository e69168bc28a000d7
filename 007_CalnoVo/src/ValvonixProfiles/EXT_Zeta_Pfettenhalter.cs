/*
 * Holds one row of a table of cross-section records: a text key, descriptive text, many nullable
 * numeric dimensions and section values, and one name per language. Every member is an
 * auto-property with no logic, so the class only carries values between the stored table and its
 * callers. Where the stored column name contains spaces, brackets, hyphens or equals signs, a
 * Column attribute gives the exact text. The property name replaces each of those characters with
 * an underscore. StringLength caps how long each text value may be, both for validation and for
 * any schema built from these attributes.
 */
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema; // Required for the Column attribute

namespace CalnoVo.ValvonixProfiles
{
    // System.ComponentModel.DataAnnotations.Schema is NOT included by default and must be explicitly added. https://learn.microsoft.com/en-us/answers/questions/761038/compile-error-is-not-found-in-using-system-compone
#pragma warning disable IDE1006 // Ignore naming rules.
    public class EXT_Zeta_Pfettenhalter
    {

        /// <summary>
        /// The standard's name is optional text of up to 255 characters and takes no part in
        /// identifying the row.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Key makes SectionName the identity of a row, so a mapper reading these attributes treats
        /// two records with the same section name as the same row.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// These two properties have no Column attribute, so each maps to a column with exactly the
        /// property's name.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows only 15 characters, far fewer than the other texts, so a longer value
        /// fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The attribute text, not the property name, locates the column: renaming the property is
        /// harmless, but changing a single space or bracket in this string breaks the mapping to
        /// the existing column.
        /// </summary>
        [Column("h1 (Profile height)")]
        public double? h1__Profile_height_ { get; set; }

        [Column("b1 (Profile width)")]
        public double? b1__Profile_width_ { get; set; }

        [Column("h2 (Profile height)")]
        public double? h2__Profile_height_ { get; set; }

        [Column("b2 (Profile width)")]
        public double? b2__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("A (F)")]
        public double? A__F_ { get; set; }

        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// In this class U and G map to columns named just U and G, unlike the descriptive column
        /// names the other profile classes use for them.
        /// </summary>
        public double? U { get; set; }
        public double? G { get; set; }

        [Column("tg (t)")]
        public double? tg__t_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }
        /// <summary>
        /// This plain w2 is a separate column from the "w2 (Flange holes)" column mapped above, so
        /// the two values must not be confused.
        /// </summary>
        public double? w2 { get; set; }
        public double? w3 { get; set; }

        public double? H3 { get; set; }
        public double? H4 { get; set; }

        /// <summary>
        /// Three area columns coexist here: "A (F)", "A (F) Area" and "A = Sectional Area", each
        /// bound to its own property.
        /// </summary>
        [Column("A (F) Area")]
        public double? A__F__Area { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// Each sectional-value column from here on begins with its symbol followed by " = ", which
        /// becomes three underscores in the property name, as in Ix___x___.
        /// </summary>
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
        /// Each language gets its own column for the section's name, limited here to 64 characters.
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
        /// From SpanishAmericas onward the per-language limit rises to 255 characters, so equal
        /// text can pass validation here but fail on the 64-character columns above.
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
