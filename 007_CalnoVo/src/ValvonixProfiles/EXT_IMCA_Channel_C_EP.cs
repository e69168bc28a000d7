/*
 * Maps one row of a table of channel section profiles to a plain C# object, with no behaviour of
 * its own. The Key attribute on SectionName makes it the row's primary key. The StringLength
 * attributes give text columns a maximum length that attribute validation enforces and that Entity
 * Framework can use as the column size. The Column attributes tie each property to a database
 * column whose name has spaces, parentheses, equals signs or hyphens, none of which C# allows in
 * identifiers. Every numeric property is nullable, so a NULL in the database reads back as null
 * instead of zero.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Has only auto-properties, so an instance is just a bag of column values. Nothing here checks
    /// or computes anything. Any consistency between the stored geometry and the section values
    /// depends on whatever data fills the table.
    /// </summary>
    public class EXT_IMCA_Channel_C_EP
    {
        // Fields corresponding to the database table
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the only key, so two rows with the same section name count as the same
        /// entity, even when their StandardName differs. Changing this value on a tracked instance
        /// changes its identity rather than renaming the row.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved carry no Column attribute, so they map by convention to columns
        /// named exactly like the properties. Being int?, they accept NULL.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The property name is the column text with each character that C# does not allow turned
        /// into an underscore. For example, "h (Profile height)" becomes h__Profile_height_, with
        /// two underscores for the space and the opening parenthesis. When adding a column, give it
        /// an explicit Column attribute like this; otherwise it maps to the underscored name, which
        /// does not exist in the table.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// The letters in parentheses are part of the real column name and are kept as they are.
        /// Renaming the property is harmless, but changing the string inside Column breaks the
        /// mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// H2 and r2 need no Column attribute because their column names are already valid
        /// identifiers.
        /// </summary>
        public double? H2 { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// "A(F) Area" and "A = Sectional Area" are two separate columns, each with its own
        /// property. Nothing here keeps them equal, so code that reads an area has to choose one of
        /// them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? r2 { get; set; }

        /// <summary>
        /// Profile type is stored as double?, so a code held in it compares as a floating-point
        /// number, not an integer.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public double? Profile_type { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// This group of section values all follow the "Symbol = description" column pattern. The
        /// "=" and " - " in the column names turn into runs of underscores in the property names,
        /// for instance three underscores between Ix and x.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The Wy and Wz columns come in pairs that share a prefix and differ only by "sup" or
        /// "inf". The property names keep that difference, so picking the wrong one of a pair still
        /// compiles.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Each language property holds a section label in one language, limited to 64 characters.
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
        /// From SpanishAmericas onward, the language columns allow 255 characters instead of 64.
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
