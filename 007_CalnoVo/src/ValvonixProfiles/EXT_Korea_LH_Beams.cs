/*
 * Maps one row of a beam-profile table to an object keyed by SectionName, and every property is a
 * nullable string limited to 255 characters. Column attributes tie property names to table headers
 * that contain spaces, parentheses and equals signs, which C# identifiers cannot hold. Properties
 * without a Column attribute map under their own names. Dimensions, section properties and
 * per-language labels all arrive as text, so any arithmetic needs the caller to parse the value
 * first.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// The class holds no logic. A new instance has every property null. The length limits take
    /// effect only where something runs the data-annotation checks, such as Validator or a data
    /// context saving changes.
    /// </summary>
    public class EXT_Korea_LH_Beams
    {
        /// <summary>
        /// StringLength lets a null value pass, so an empty field is allowed here and in every
        /// other column. A 256-character value fails validation.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the sole primary key, so two profiles with the same section name cannot
        /// both exist in the table. It needs a value before a row is saved, even though its type
        /// allows null.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        [StringLength(255)]
        public string? Standards { get; set; }

        [StringLength(255)]
        public string? Reserved { get; set; }

        [StringLength(255)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The Column name must match the table header exactly, including its spaces and
        /// parentheses. The property name only mirrors it, with underscores where the identifier
        /// cannot hold a character: "h (Profile height)" becomes h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        [StringLength(255)]
        public string? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        [StringLength(255)]
        public string? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        [StringLength(255)]
        public string? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        [StringLength(255)]
        public string? tg__t__Flange_thickness { get; set; }

        [Column("r1 (r)")]
        [StringLength(255)]
        public string? r1__r_ { get; set; }

        /// <summary>
        /// r2 has no Column attribute, so it maps to a column named r2, and renaming the property
        /// changes the column it expects.
        /// </summary>
        [StringLength(255)]
        public string? r2 { get; set; }

        [Column("H3 (Flange slope)")]
        [StringLength(255)]
        public string? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        [StringLength(255)]
        public string? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        [StringLength(255)]
        public string? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        [StringLength(255)]
        public string? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// Quantities such as area are stored as text, so comparing or ordering them as strings is
        /// lexical: "100" sorts before "20". Parse the value before doing any arithmetic or numeric
        /// comparison.
        /// </summary>
        [Column("A(F) Area")]
        [StringLength(255)]
        public string? A_F__Area { get; set; }

        /// <summary>
        /// The letters inside the parentheses of this header and the next are swapped relative to
        /// the leading name ("EX (ey)", "EY (ex)"). Choose a property by its full header.
        /// </summary>
        [Column("EX (ey)")]
        [StringLength(255)]
        public string? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        [StringLength(255)]
        public string? EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        [StringLength(255)]
        public string? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        [StringLength(255)]
        public string? G__weight_per_meter_ { get; set; }

        [Column("Profile type")]
        [StringLength(255)]
        public string? Profile_type { get; set; }

        [Column("H1 (r3)")]
        [StringLength(255)]
        public string? H1__r3_ { get; set; }

        [StringLength(255)]
        public string? H2 { get; set; }

        [StringLength(255)]
        public string? c { get; set; }

        [StringLength(255)]
        public string? H4 { get; set; }

        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        [StringLength(255)]
        public string? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        [StringLength(255)]
        public string? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// This header and the next both begin with "Wy =" and differ only by sup and inf, so the
        /// property names keep those words to stay distinct. The Wz pair below follows the same
        /// pattern.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        [StringLength(255)]
        public string? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        [StringLength(255)]
        public string? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here on, each property holds the section's label in one language or region, and the
        /// property name is the column name. Every one of them is optional text of at most 255
        /// characters.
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

        /// <summary>
        /// BrazilPortuguese is the last mapped column. A new language property needs a matching
        /// column in the table, or reading the entity fails.
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
