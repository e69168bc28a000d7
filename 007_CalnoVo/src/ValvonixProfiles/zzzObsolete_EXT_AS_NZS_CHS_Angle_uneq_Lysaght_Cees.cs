/*
 * Describes three tables of structural section profiles, one row per section, as plain property
 * bags with data annotation attributes. Each class has a string key `SectionName` and a block of
 * nullable numeric columns for dimensions and section properties. Each class also carries
 * translated name columns, one per language. `Column` attributes map each property to a database
 * column whose header holds spaces, brackets or symbols. There are no methods, so these classes
 * hold no logic and impose no call order; constraints come only from the attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Circular hollow section rows carry only `Parameter1` and `Parameter2` as shape inputs, where
    /// the other two classes have named dimension columns such as height and width.
    /// </summary>
    public class zzzObsolete_EXT_AS_NZS_CHS
    {
        /// <summary>
        /// Not the key, so many rows may share the same standard name; it only labels the row.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// `[Key]` makes `SectionName` the identity of a row, so two rows with the same section
        /// name collide. The property is declared nullable, but a keyed row still needs a value
        /// here to be identified.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        /// <summary>
        /// Both integers are nullable, so a row with an empty cell loads as null rather than 0.
        /// Code reading them must handle the missing case.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// Validation rejects owner text longer than 15 characters. A mapper that honours
        /// `StringLength` may also size the column to that limit.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// No `Column` attribute, so these two map to columns named exactly like the properties.
        /// </summary>
        public double? Parameter1 { get; set; }
        public double? Parameter2 { get; set; }
        /// <summary>
        /// Property names swap every space, bracket or symbol for an underscore, so "A(F) Area"
        /// becomes `A_F__Area`. The `Column` attribute restores the real header. Without it the
        /// mapping would look for a column called `A_F__Area` and fail to find the data.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// The property name follows the header text, brackets included: "EX (ey)" becomes
        /// `EX__ey_` and "EY (ex)" becomes `EY__ex_`. Keep that pattern when adding columns.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// "A = Sectional Area" is a separate column from "A(F) Area" above, so both values are
        /// kept on each row.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// From here the section property columns are all nullable doubles, so a blank cell loads
        /// as null, not 0. Callers using them in arithmetic must check for a value first.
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
        /// <summary>
        /// These headers differ only in "sup" and "inf", so the two `Wy` properties must keep
        /// distinct names and distinct `Column` strings. Otherwise both would bind to the same
        /// column.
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
        /// Translated section names, one column per language, each limited to 64 characters by
        /// `StringLength`.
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
        /// From `SpanishAmericas` down, the translation limit rises to 255 characters. The same
        /// split repeats in all three classes.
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

    /// <summary>
    /// Unequal angle rows share the key, header columns, section property block and language
    /// columns with the hollow section class. They add named dimensions, hole spacing and slope
    /// columns.
    /// </summary>
    public class zzzObsolete_EXT_Angle_uneq
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Profile height, width and web thickness come first. The `Column` strings carry the short
        /// symbol and its description in one header.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        /// <summary>
        /// The header has spaces inside the brackets, "r1 ( r )", and the mapped name must match
        /// that text exactly. The same dimension in the Lysaght class is "r1 (r)" with no spaces,
        /// hence the different property names.
        /// </summary>
        [Column("r1 ( r )")]
        public double? r1___r__ { get; set; }
        /// <summary>
        /// No attribute, so it maps to a column literally named r2.
        /// </summary>
        public double? r2 { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// Three flange hole columns, w1 to w3, each stored as its own nullable double.
        /// </summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// `EX` and `EY` have no attribute and map to columns named just "EX" and "EY". These are
        /// distinct from "EX (ey)" and "EY (ex)" above, so a row holds both pairs side by side.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// Here the header is "tg (t)". The Lysaght class uses "tg (t) Flange thickness", so the
        /// two properties are not interchangeable across tables.
        /// </summary>
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }
        /// <summary>
        /// The profile type is stored as a nullable double, not an integer. Comparisons against it
        /// work on floating point values.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        /// <summary>
        /// "H1 (r3)" maps to `H1__r3_`. `H2` and `c` below have no attribute and bind by their own
        /// names.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        /// <summary>
        /// Flange slope and web slope sit in separate columns, H3 and H4.
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        /// <summary>
        /// The section property block repeats the same headers as the hollow section class. A
        /// change to one header string must be made in each class that carries it.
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
        /// The sup and inf pairs again differ only in one word, so each needs its own property and
        /// exact `Column` string.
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
        /// The translated names follow the same order and the same 64 and 255 character limits as
        /// in the hollow section class.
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

    /// <summary>
    /// Lysaght C-section rows share the key, header columns, section property block and language
    /// columns with the other two classes. They place the dimension columns in a different order
    /// and add a flange thickness and a second eccentricity column.
    /// </summary>
    public class zzzObsolete_EXT_AS_NZS_Lysaght_Cees
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Height, width, web thickness and flange thickness are each mapped to a header that keeps
        /// the symbol and its description.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// "EY (ex)" is mapped here, ahead of the other dimensions. Columns bind by their `Column`
        /// name, so the property position does not set which column is read.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        /// <summary>
        /// Here the header is "r1 (r)" with no inner spaces, giving `r1__r_` rather than the angle
        /// class's `r1___r__`.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        /// <summary>
        /// "EY1 (ex)" is a separate column from "EY (ex)", so both eccentricity values are held on
        /// each row.
        /// </summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// `r2` has no attribute and binds to a column named r2, as in the angle class.
        /// </summary>
        public double? r2 { get; set; }
        /// <summary>
        /// Stored as a nullable double, the same as in the angle class.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        /// <summary>
        /// Here c has a described header, "c (Flange thickness)". The angle class maps a bare
        /// column named c.
        /// </summary>
        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; } // c (Flange thickness)
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; } // w2 (Flange holes)
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; } // w3 (Flange holes)
        /// <summary>
        /// The hole spacing and slope columns match the angle class headers exactly, so the same
        /// header strings apply in both tables.
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; } // H3 (Flange slope)
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; } // H4 (Web slope)
        /// <summary>
        /// The section property block matches the other two classes header for header. Each value
        /// is nullable, so a blank cell loads as null.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; } // A = Sectional Area
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; } // Yg = y - Gravity center
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; } // Zg = z - Gravity center
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; } // Ix = x - Moment of inertia (at torsion)
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; } // Iy = y - Moment of inertia
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; } // Iz = z - Moment of inertia
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; } // Iyz = Centrifugal Moment
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; } // Alpha = angle of main inertia axis
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; } // Avy = Shear area
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; } // Avz = Shear area
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; } // Wx = x - Elastic section modulus (at torsion)
        /// <summary>
        /// The sup and inf headers differ by one word, so each keeps its own property to stay bound
        /// to a separate column.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } // Wy = y sup - elastic section modulus
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } // Wy = y inf - elastic section modulus
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } // Wz = z sup - elastic section modulus
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } // Wz = z inf - elastic section modulus
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; } // Wy-pl = y - plastic section modulus
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; } // Wz-pl = z - plastic section modulus
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; } // Iw = Sectorial moment of inertia
        /// <summary>
        /// The language columns end the row in the same order as the other classes: 64 characters
        /// up to `Romanian`, then 255 characters from `SpanishAmericas` to `BrazilPortuguese`.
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
