/*
 * Three plain entity classes describe rows of tables of structural section profiles, with
 * data-annotation attributes carrying the storage rules. In each class, SectionName is the key,
 * every numeric field is a nullable double or int, and each string field has a maximum length that
 * validation and schema-building mappers read. Each Column attribute gives the exact stored column
 * name, which may contain spaces, parentheses, '=' and '-'; the property name is only the C# side
 * of that mapping. The classes have no methods, no shared state and no required order of calls;
 * code that loads or saves these rows decides how they are used.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Holds section rows that share the key, owner and language columns of the other two classes
    /// but carry only Parameter1 and Parameter2 instead of the dimension columns (height, width,
    /// thicknesses, radii, H1 to H4, c, w1, Profile type) found in EXT_Rom_U and EXT_Rom_Ue.
    /// </summary>
    public class EXT_Rom_TvR_LmH
    {
        /// <summary>
        /// Limited to 255 characters; a longer value fails DataAnnotations validation, and a mapper
        /// that builds the schema from these attributes sizes the column to match.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the primary key, so two rows in this table cannot share a section name;
        /// lookups and updates by key go through this value, not StandardName.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        /// <summary>
        /// Nullable int, so an empty cell in the table reads as null and not as 0; callers must
        /// handle the missing case before doing arithmetic with it.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// Only 15 characters are allowed here, far fewer than the 255 of the name fields, so text
        /// copied in from elsewhere may need trimming before it is saved.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Parameter1 and Parameter2 have no Column attribute, so they map to columns named exactly
        /// like the properties; renaming either property also changes the column it binds to.
        /// </summary>
        public double? Parameter1 { get; set; }

        public double? Parameter2 { get; set; }

        /// <summary>
        /// The Column string is the real column name, and the property name replaces every
        /// character that is not valid in a C# identifier with an underscore: "A(F) Area" gives A,
        /// then '(' as _, F, then ')' and the space as two underscores, then Area. Renaming a
        /// property is harmless, but editing the string breaks the binding to stored data.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// The property follows the column text, so EX__ey_ holds the column "EX (ey)" and EY__ex_
        /// holds "EY (ex)"; the letters in parentheses are part of the stored name and are not
        /// swapped or decoded here.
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
        /// Worked example of the naming rule: in "A = Sectional Area" the space, '=' and space
        /// become three underscores, giving A___Sectional_Area.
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
        /// The sup and inf variants are separate columns whose names differ only by that word, so a
        /// mistake in one word would swap the two stored values.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// A hyphen is also replaced: "Wy-pl = y - plastic section modulus" becomes Wy_pl, then
        /// three underscores for " = ", y, then three more for " - ".
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Start of the per-language name columns; these first nineteen each allow 64 characters.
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
        /// From here to the end of the class, the language columns allow 255 characters instead of
        /// 64, so the same text may pass validation in these columns and fail in the earlier ones.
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
    /// Holds section rows with the same key, owner, area, inertia, modulus and language columns as
    /// EXT_Rom_TvR_LmH, plus the dimension columns listed below; its member list and attributes
    /// match EXT_Rom_Ue one for one.
    /// </summary>
    public class EXT_Rom_U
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
        /// The dimension columns begin here; like every numeric field in these classes they are
        /// nullable, so a profile may leave any of them unset.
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
        /// This class has two separate columns, "EY (ex)" here and "EY (ex)__" further down, mapped
        /// to EY__ex_ and EY__ex___; the extra underscores in the property name come from the two
        /// trailing underscores in the column name.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// r2 and r3 have no Column attribute, so each binds to a column of the same name.
        /// </summary>
        public double? r2 { get; set; }

        public double? r3 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)__")]
        public double? EY__ex___ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// Profile type is stored as a nullable double, not as an int or enum, so code that
        /// compares it should allow for a fractional value.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// The column "H1 (r3)" is separate from the column "r3" bound to the r3 property above;
        /// the two properties do not share a value.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? H4 { get; set; }

        /// <summary>
        /// The block from here to Iw has the same column names and types as in EXT_Rom_TvR_LmH, so
        /// a change to one copy is not carried over to the others.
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
        /// Language name columns follow the same 64-then-255 length split as in EXT_Rom_TvR_LmH.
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
    /// Has the same members, types and attributes as EXT_Rom_U, but as a separate class; the two
    /// can be changed or mapped on their own without affecting each other.
    /// </summary>
    public class EXT_Rom_Ue
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// As in the other classes, SectionName is the key, so section names must be unique within
        /// this table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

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

        public double? r3 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary>
        /// The second "EY (ex)" column, told apart from the one above only by its two trailing
        /// underscores in the stored name.
        /// </summary>
        [Column("EY (ex)__")]
        public double? EY__ex___ { get; set; }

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

        public double? H4 { get; set; }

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

        /// <summary>
        /// Last numeric column of the class; everything after it is text.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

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
        /// Columns from SpanishAmericas on allow 255 characters, unlike the 64 allowed by the
        /// earlier language columns.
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

        /// <summary>
        /// Last mapped property; adding a column means adding a property here, with a Column
        /// attribute if the stored name is not a valid C# identifier.
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
