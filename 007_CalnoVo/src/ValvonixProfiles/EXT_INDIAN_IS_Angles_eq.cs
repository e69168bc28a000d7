/*
 * Maps one table row per section profile to a plain class of nullable properties, with SectionName
 * as the primary key and every other value optional. Column attributes tie a property to a column
 * whose name has spaces, parentheses, hyphens or an equals sign, which C# cannot use in an
 * identifier, so the property name spells those characters as underscores. The class has no
 * behavior of its own: whatever reads the DataAnnotations attributes fills and checks it. Changing
 * a Column string changes which column is read, while renaming a property that has a Column
 * attribute does not.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_INDIAN_IS_Angles_eq
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the only key, so two rows with the same section name cannot both be held
        /// under this mapping. The null! initializer only silences the nullable warning; a new
        /// instance still holds null here until a name is assigned.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;

        /// <summary>
        /// Standards and Reserved are double here, while the same columns are int in
        /// EXT_INDIAN_IS_Angles_uneq and EXT_INDIAN_IS_Beams, so code shared across these classes
        /// cannot treat them as one type.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }

        [StringLength(255)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Worked naming example: "h (Profile height)" gives h, then the space and the "(" as two
        /// underscores, then Profile, then the space as one underscore, then height, then the ")"
        /// as a trailing underscore, which yields h__Profile_height_.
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
        /// "EX (ey)" and the plain EX property further down are two separate columns, and nothing
        /// in the class keeps their values in step; the same holds for "EY (ex)" and EY.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// In this class the three flange-hole columns are strings capped at 255 characters, while
        /// the other two classes hold them as double.
        /// </summary>
        [Column("w1 (Flange holes)")]
        [StringLength(255)]
        public string? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        [StringLength(255)]
        public string? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        [StringLength(255)]
        public string? w3__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// "ts (s)" is a separate column from "ts (s) Web thickness" above, and each is read on its
        /// own.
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
        /// The " = " in the column name becomes three underscores, one for each space and one for
        /// the equals sign, which yields A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary>
        /// From here on, Yg, Zg, Ix, Iyz, Alpha, Avy, Avz, Wx, the two inf moduli and Iw are text
        /// capped at 255 characters, not numbers. Code that needs them as numbers has to parse them
        /// and must handle text that does not parse.
        /// </summary>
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
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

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
        /// The sup and inf moduli differ in type here: Wy sup is double but Wy inf is a string, and
        /// Wz follows the same split. Reading a pair therefore takes two code paths.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Each language column is nullable text capped at 255 characters in this class. The other
        /// two classes cap most of these columns at 64.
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
