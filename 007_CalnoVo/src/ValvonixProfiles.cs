/*
 * Maps rows of three database tables onto plain entity classes through data-annotation attributes,
 * one class per table, with no methods and no shared state. Each class names its table with Table
 * and uses SectionName as its Key. Every column whose name holds spaces, parentheses, hyphens or
 * an equals sign is tied to a legal C# property name through Column, while the other columns bind
 * by property name. All value properties are nullable, so a NULL cell reads as null. The two
 * half-table classes carry the same members, the HEAA class differs in a few geometry columns, and
 * the three classes share no base type, so code reading common columns handles each type on its
 * own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;

namespace CalnoVo
{
    namespace ValvonixProfiles
    {

        /// <summary>
        /// Table is required because the table name contains hyphens, which a C# class name cannot
        /// hold. The class name swaps each hyphen for an underscore, and the attribute keeps the
        /// mapping pointed at the real name, which must match the database exactly.
        /// </summary>
        [Table("EXT_HD_half_DIN18800-1")]
        public class EXT_HD_half_DIN18800_1
        {
            /// <summary>
            /// StringLength(255) caps StandardName at 255 characters for validation and for any
            /// schema built from these attributes. A longer value fails validation rather than
            /// being cut short.
            /// </summary>
            [StringLength(255)]
            public string? StandardName { get; set; }

            /// <summary>
            /// SectionName is the primary key, so each row in this table is identified by it.
            /// Lookups and change tracking expect every row to have its own SectionName, even
            /// though the property is declared nullable.
            /// </summary>
            [Key]
            [StringLength(255)]
            public string? SectionName { get; set; }

            /// <summary>
            /// Standards and Reserved have no Column attribute, so they bind to columns with
            /// exactly these names. Because they are int?, a NULL cell reads as null instead of
            /// failing the read.
            /// </summary>
            public int? Standards { get; set; }

            public int? Reserved { get; set; }

            /// <summary>
            /// OwnerText has a much tighter limit than the name columns: any value over 15
            /// characters fails validation.
            /// </summary>
            [StringLength(15)]
            public string? OwnerText { get; set; }

            /// <summary>
            /// Property names come from column names by turning each space, parenthesis, hyphen or
            /// equals sign into an underscore. For example, "h (Profile height)" becomes h, then _
            /// for the space, _ for "(", Profile_height, and _ for ")", giving h__Profile_height_.
            /// Renaming a property never breaks the mapping, but editing the Column text must match
            /// the database character for character.
            /// </summary>
            [Column("h (Profile height)")]
            public double? h__Profile_height_ { get; set; }

            [Column("b (Profile width)")]
            public double? b__Profile_width_ { get; set; }

            /// <summary>
            /// Here "ts (s) Web thickness" follows the same rule: ts, then __ for " (", then s,
            /// then __ for ") ", then Web_thickness.
            /// </summary>
            [Column("ts (s) Web thickness")]
            public double? ts__s__Web_thickness { get; set; }

            [Column("tg (t) Flange thickness")]
            public double? tg__t__Flange_thickness { get; set; }

            /// <summary>
            /// "EX (ey)", "EX (ez)" and "EY (ex)" are three separate columns whose names differ
            /// only in letters. Each Column string has to stay paired with its own property.
            /// </summary>
            [Column("EX (ey)")]
            public double? EX__ey_ { get; set; }

            [Column("r1 (r)")]
            public double? r1__r_ { get; set; }

            /// <summary>
            /// r2 and r3 carry no Column attribute and bind by their plain names. The first radius,
            /// by contrast, is mapped from "r1 (r)".
            /// </summary>
            public double? r2 { get; set; }

            public double? r3 { get; set; }

            [Column("H3 (Flange slope)")]
            public double? H3__Flange_slope_ { get; set; }

            [Column("H4 (Web slope)")]
            public double? H4__Web_slope_ { get; set; }

            [Column("w1 (Flange holes)")]
            public double? w1__Flange_holes_ { get; set; }

            [Column("w2 (Flange holes)")]
            public double? w2__Flange_holes_ { get; set; }

            /// <summary>
            /// "A(F) Area" here and "A = Sectional Area" further down are two distinct columns with
            /// two distinct properties. Reading one does not fill the other.
            /// </summary>
            [Column("A(F) Area")]
            public double? A_F__Area { get; set; }

            [Column("EX (ez)")]
            public double? EX__ez_ { get; set; }

            [Column("EY (ex)")]
            public double? EY__ex_ { get; set; }

            [Column("U (Lateral surface)")]
            public double? U__Lateral_surface_ { get; set; }

            [Column("G (weight per meter)")]
            public double? G__weight_per_meter_ { get; set; }

            /// <summary>
            /// "Profile type" is typed as double? like the measurements, not as an integer. Code
            /// that treats it as a whole number needs its own conversion.
            /// </summary>
            [Column("Profile type")]
            public double? Profile_type { get; set; }

            /// <summary>
            /// H2, c and w3 bind by name without Column. In this class w3 is a plain column, unlike
            /// the HEAA class, where w3 comes from a longer column name.
            /// </summary>
            public double? H2 { get; set; }

            public double? c { get; set; }

            public double? w3 { get; set; }

            [Column("A = Sectional Area")]
            public double? A___Sectional_Area { get; set; }

            [Column("Yg = y - Gravity center")]
            public double? Yg___y___Gravity_center { get; set; }

            [Column("Zg = z - Gravity center")]
            public double? Zg___z___Gravity_center { get; set; }

            /// <summary>
            /// Names with an equals sign show the full rule. "Ix = x - Moment of inertia (at
            /// torsion)" gives Ix, then ___ for " = ", then x, then ___ for " - ", then
            /// Moment_of_inertia, then __ for " (", then at_torsion, then _ for ")".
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

            /// <summary>
            /// Avy and Avz share the text "Shear area" after the equals sign. Only the leading name
            /// tells the two columns and properties apart.
            /// </summary>
            [Column("Avy = Shear area")]
            public double? Avy___Shear_area { get; set; }

            [Column("Avz = Shear area")]
            public double? Avz___Shear_area { get; set; }

            [Column("Wx = x - Elastic section modulus (at torsion)")]
            public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

            /// <summary>
            /// The sup and inf forms of Wy, and below of Wz, are four separate columns. The only
            /// difference between each pair is the word after the axis letter, so Column strings
            /// copied between them must be checked carefully.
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
            /// In "Wy-pl = y - plastic section modulus" the hyphen inside Wy-pl also becomes an
            /// underscore. That gives Wy_pl, then ___, then y, then ___, then
            /// plastic_section_modulus.
            /// </summary>
            [Column("Wy-pl = y - plastic section modulus")]
            public double? Wy_pl___y___plastic_section_modulus { get; set; }

            [Column("Wz-pl = z - plastic section modulus")]
            public double? Wz_pl___z___plastic_section_modulus { get; set; }

            /// <summary>
            /// Iw is the last numeric column. Every property after it is a text column named by
            /// language, and none of them needs a Column attribute.
            /// </summary>
            [Column("Iw = Sectorial moment of inertia")]
            public double? Iw___Sectorial_moment_of_inertia { get; set; }

            /// <summary>
            /// The language-named text columns from Deutsch through Romanian are capped at 64
            /// characters each. A longer value in any of them fails validation.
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
            /// From SpanishAmericas to the end of the class, the language columns allow 255
            /// characters instead of 64. Moving a property between the two groups changes the
            /// length it accepts.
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
        /// Same idea for a second table. This class keeps the identity, name and section-property
        /// columns of the half tables, but its set of geometry columns differs, so it cannot be
        /// swapped for them.
        /// </summary>
        [Table("EXT_HEAA_DIN18800-1")]
        public class EXT_HEAA_DIN18800_1
        {
            [StringLength(255)]
            public string? StandardName { get; set; }

            /// <summary>
            /// As in the other classes, SectionName is the key here. Uniqueness is per table, so
            /// the same SectionName may appear in more than one of these tables as separate rows.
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

            /// <summary>
            /// This column is spelled "r1(r)" with no space, so its property is r1_r_ with a single
            /// underscore before r. The half tables use "r1 (r)", so the two Column strings must
            /// not be aligned with each other.
            /// </summary>
            [Column("r1(r)")]
            public double? r1_r_ { get; set; }

            /// <summary>
            /// This class has r2 but no r3. The value named r3 in the half tables has no same-named
            /// column here, and "H1 (r3)" below is a separate column.
            /// </summary>
            public double? r2 { get; set; }

            [Column("H3 (Flange slope)")]
            public double? H3__Flange_slope_ { get; set; }

            [Column("w1 (Flange holes)")]
            public double? w1__Flange_holes_ { get; set; }

            [Column("w2 (Flange holes)")]
            public double? w2__Flange_holes_ { get; set; }

            /// <summary>
            /// Here w3 is mapped from "w3 (Flange holes)". In the half-table classes w3 binds to a
            /// column named just w3, so the same property name points at differently named columns.
            /// </summary>
            [Column("w3 (Flange holes)")]
            public double? w3__Flange_holes_ { get; set; }

            [Column("A(F) Area")]
            public double? A_F__Area { get; set; }

            /// <summary>
            /// In this class "EX (ey)" sits after the area column, and there is no "EX (ez)" column
            /// at all. Code that reads EX__ez_ from the half tables has nothing to read here.
            /// </summary>
            [Column("EX (ey)")]
            public double? EX__ey_ { get; set; }

            [Column("EY (ex)")]
            public double? EY__ex_ { get; set; }

            [Column("U (Lateral surface)")]
            public double? U__Lateral_surface_ { get; set; }

            [Column("G (weight per meter)")]
            public double? G__weight_per_meter_ { get; set; }

            [Column("Profile type")]
            public double? Profile_type { get; set; }

            /// <summary>
            /// "H1 (r3)" maps to H1__r3_ and exists only in this class.
            /// </summary>
            [Column("H1 (r3)")]
            public double? H1__r3_ { get; set; }

            public double? H2 { get; set; }

            public double? c { get; set; }

            /// <summary>
            /// H4 binds here to a column named just H4. The half tables instead expose "H4 (Web
            /// slope)" as H4__Web_slope_, so code moving between the classes must use the right
            /// property.
            /// </summary>
            public double? H4 { get; set; }

            /// <summary>
            /// From the sectional area through Iw, the Column strings and property names match
            /// those in the half-table classes. These columns can be read the same way, just
            /// through each type's own property.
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
            /// Same language text columns as the other classes, at 64 characters each through
            /// Romanian.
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
            /// The later language columns allow 255 characters, the same split as in the other
            /// classes.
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
        /// Third table. Its members match EXT_HD_half_DIN18800_1 one for one, including "r1 (r)",
        /// r3, "H4 (Web slope)", "EX (ez)" and a plain w3. A change to one of these two classes
        /// usually has to be repeated in the other to keep them in step.
        /// </summary>
        [Table("EXT_HEAA_half_DIN18800-1")]
        public class EXT_HEAA_half_DIN18800_1
        {
            [StringLength(255)]
            public string? StandardName { get; set; }

            /// <summary>
            /// The key here is again SectionName, unique within this table only.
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

            [Column("EX (ey)")]
            public double? EX__ey_ { get; set; }

            /// <summary>
            /// This is the spaced form "r1 (r)", giving r1__r_ with two underscores, unlike r1_r_
            /// in the HEAA class.
            /// </summary>
            [Column("r1 (r)")]
            public double? r1__r_ { get; set; }

            public double? r2 { get; set; }

            public double? r3 { get; set; }

            [Column("H3 (Flange slope)")]
            public double? H3__Flange_slope_ { get; set; }

            [Column("H4 (Web slope)")]
            public double? H4__Web_slope_ { get; set; }

            [Column("w1 (Flange holes)")]
            public double? w1__Flange_holes_ { get; set; }

            [Column("w2 (Flange holes)")]
            public double? w2__Flange_holes_ { get; set; }

            [Column("A(F) Area")]
            public double? A_F__Area { get; set; }

            /// <summary>
            /// "EX (ez)" exists in both half tables but not in the full HEAA table.
            /// </summary>
            [Column("EX (ez)")]
            public double? EX__ez_ { get; set; }

            [Column("EY (ex)")]
            public double? EY__ex_ { get; set; }

            [Column("U (Lateral surface)")]
            public double? U__Lateral_surface_ { get; set; }

            [Column("G (weight per meter)")]
            public double? G__weight_per_meter_ { get; set; }

            [Column("Profile type")]
            public double? Profile_type { get; set; }

            public double? H2 { get; set; }

            public double? c { get; set; }

            /// <summary>
            /// w3 binds by its plain name here, so no Column attribute is needed.
            /// </summary>
            public double? w3 { get; set; }

            /// <summary>
            /// Sectional area and the inertia and modulus columns follow the same naming pattern as
            /// the other classes, with three underscores standing for each spaced equals sign or
            /// hyphen.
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

            /// <summary>
            /// Iw closes the numeric columns, and the language text columns follow.
            /// </summary>
            [Column("Iw = Sectorial moment of inertia")]
            public double? Iw___Sectorial_moment_of_inertia { get; set; }

            /// <summary>
            /// Language columns from Deutsch through Romanian allow 64 characters.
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
            /// The remaining language columns, SpanishAmericas through BrazilPortuguese, allow 255
            /// characters.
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
}
