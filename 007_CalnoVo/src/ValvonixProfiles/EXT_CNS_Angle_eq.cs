/*
 * Maps one table row of section data to an object, with every value nullable so that an empty cell
 * reads as null rather than zero. SectionName is the only primary key. Properties whose stored
 * column names contain spaces, parentheses or signs carry a [Column] attribute giving that exact
 * name, and the others map by their own names. The class has no behavior: values come from
 * whatever reads or writes the table, and each string property is limited to 255 characters by its
 * [StringLength] attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Holds only auto-properties, so an instance made with new has every member null until it is
    /// filled.
    /// </summary>
    public class EXT_CNS_Angle_eq
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Rows are told apart by SectionName alone, so two rows with the same section name cannot
        /// both be stored or tracked; StandardName comes first but plays no part in identity.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public double? Standards { get; set; }
        public double? Reserved { get; set; }

        [StringLength(255)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Each property name replaces every character of the column name that is not a letter,
        /// digit or underscore with an underscore: "h (Profile height)" becomes h__Profile_height_,
        /// where the space and '(' give two underscores and ')' gives the last one.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        public double? r2 { get; set; }

        /// <summary>
        /// EX__ey_ and EY__ex_ are separate from the plain EX and EY further down, because "EX
        /// (ey)" and "EX" are different columns, so the two members can hold different values.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// With no [Column] attribute, EX and EY map to columns that carry the property name
        /// itself.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// "ts (s)" is a separate column from "ts (s) Web thickness" above, so both are kept, and
        /// their property names differ only by that suffix.
        /// </summary>
        [Column("ts (s)")]
        public double? ts__s_ { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// "A = Sectional Area" gives A___Sectional_Area, because the space, '=' and space each
        /// become one underscore.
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
        /// The sup and inf columns for the same axis differ only in that word, so the property
        /// names keep it to stay distinct.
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
        /// Each language is a separate nullable string of at most 255 characters; a language with
        /// no value is null, and nothing in this class falls back to another language.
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
