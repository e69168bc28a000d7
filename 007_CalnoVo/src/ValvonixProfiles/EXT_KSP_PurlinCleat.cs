/*
 * Describes one row of a profile table as a plain property bag: a text key and naming fields, then
 * nullable numeric dimensions and section properties, then one text column per language. Nothing
 * here computes or checks values. The attributes only tell a mapper and a validator which column
 * each property matches and how long its text may be. Every member is nullable, so a missing cell
 * stays null rather than turning into zero or an empty string, and any code reading a value must
 * handle null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    //https://www.intergraph.com/technical-documentation/Intergraph-CADWorx/14-CADWorx-Structure/Intergraph-CADWorx-Structure-Help/AdvancedSteelProfilesTable.htm
    public class EXT_KSP_PurlinCleat
    {
        /// <summary>
        /// A validator reports text longer than 255 characters as an error rather than cutting it,
        /// and a null value passes the length check.
        /// </summary>
        [StringLength(255)]   // VARCHAR(255)
        public string? StandardName { get; set; }

        /// <summary>
        /// Key makes SectionName the identifying property, so lookups and updates by key rely on
        /// each row having its own distinct section name.
        /// </summary>
        [Key]
        [StringLength(255)]   // VARCHAR(255)
        public string? SectionName { get; set; }

        /// <summary>
        /// Both integers are nullable, and this class sets no range or meaning for them, so readers
        /// must handle null themselves.
        /// </summary>
        public int? Standards { get; set; }        // INTEGER
        public int? Reserved { get; set; }         // INTEGER

        /// <summary>
        /// The 15-character limit is far shorter than the name fields; longer owner text fails
        /// validation.
        /// </summary>
        [StringLength(15)]    // VARCHAR(15)
        public string? OwnerText { get; set; }

        /// <summary>
        /// Properties without a Column attribute use the property name itself as the column name,
        /// so renaming any of dy through b8 also renames the column it maps to.
        /// </summary>
        public double? dy { get; set; }
        public double? h8 { get; set; }
        public double? b { get; set; }

        /// <summary>
        /// The column name holds spaces and parentheses, which no C# identifier allows, so the
        /// property name replaces each with an underscore: "s1 (" becomes s1__ and the closing ")"
        /// becomes the trailing _.
        /// </summary>
        [Column("s1 (diameter of the beam at the vertical axes)")]
        public double? s1__diameter_of_the_beam_at_the_vertical_axes_ { get; set; }

        public double? l { get; set; }
        public double? h0 { get; set; }
        public double? e { get; set; }
        public double? h2 { get; set; }
        public double? h3 { get; set; }
        public double? h4 { get; set; }
        public double? h5 { get; set; }
        public double? h6 { get; set; }
        public double? h7 { get; set; }
        public double? b2 { get; set; }
        public double? b3 { get; set; }
        public double? b4 { get; set; }
        public double? b5 { get; set; }
        public double? b6 { get; set; }
        public double? b7 { get; set; }
        public double? b8 { get; set; }

        /// <summary>
        /// Same rule with fewer characters: "A(F)" gives A, then _ for "(", then F, then _ for ")",
        /// which yields A_F_.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }

        /// <summary>
        /// Only the string in Column ties this value to the table; the property can be renamed
        /// freely, but editing the string breaks the match with the data.
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        [Column("EY(ex)")]
        public double? EY_ex_ { get; set; }

        /// <summary>
        /// U and G have no Column attribute and map by their own names, like the dimension fields
        /// above.
        /// </summary>
        public double? U { get; set; }
        public double? G { get; set; }

        /// <summary>
        /// "A = Sectional Area" is a separate column from "A(F)" above, so both values are kept and
        /// may differ.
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
        /// The sup and inf modulus columns differ by one word in both the column string and the
        /// property name; since both are double?, swapping them compiles and silently exchanges the
        /// values.
        /// </summary>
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
        /// Each language column holds its own text and may be null independently of the others,
        /// with 64 characters allowed here.
        /// </summary>
        [StringLength(64)]   // VARCHAR(64)
        public string? Deutsch { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? English { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Nederlands { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Francais { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Cesky { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Russian { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Polish { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? USFrench { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? USEnglish { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? EnglishInternational { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Spanish { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Italian { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Chinese { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Japanese { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Greek { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? SouthAfrica { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Portuguese { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Indian { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Romanian { get; set; }

        /// <summary>
        /// From SpanishAmericas on, the limit rises from 64 to 255 characters, so a language column
        /// added later needs its own explicit length.
        /// </summary>
        [StringLength(255)]  // VARCHAR(255)
        public string? SpanishAmericas { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? Hungarian { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? TraditionalChinese { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? Bulgarian { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? Turkish { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? BrazilPortuguese { get; set; }
    }
}
