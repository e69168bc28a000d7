/*
 * Declares two row classes for profile tables, EXT_ZenreNia_Header and EXT_ZenreNia_L_Cleats, with
 * no logic of their own. Data annotations carry the whole mapping. [Key] makes SectionName
 * identify each row, [Column] binds properties to stored column names that contain spaces,
 * parentheses, hyphens and equals signs and so cannot be C# identifiers, and [StringLength] caps
 * text widths. Every value property is nullable, so an empty cell comes back as null rather than
 * zero. Neither class references the other, and the section property values that are text in the
 * header table are doubles in the cleats table, so nothing here converts between them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Row of the header profile table, one per section name. The geometric dimensions near the top
    /// are numeric. The section properties from the sectional area onward are stored as text of up
    /// to 255 characters, so any arithmetic on them needs parsing first and has to cope with null
    /// or with text that is not a number.
    /// </summary>
    public class EXT_ZenreNia_Header
    {
        /// <summary>
        /// Not part of the key, so several rows may share one standard name; its 255 limit matches
        /// SectionName.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// Primary key on its own, so a section name can occur only once in this table, even under
        /// two different standard names.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Reserved and Standards are nullable doubles here but nullable ints in
        /// EXT_ZenreNia_L_Cleats, so code shared between the two tables cannot treat them as the same
        /// type.
        /// </summary>
        public double? Reserved { get; set; }

        public double? Standards { get; set; }

        /// <summary>
        /// Allows 255 characters here but only 15 in the cleats class, so text copied from this
        /// table into that one can exceed its limit.
        /// </summary>
        [StringLength(255)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The attribute string is the stored column name. The property name turns each space and
        /// parenthesis into an underscore, so "h (Profile height)" becomes h__Profile_height_.
        /// Renaming the property leaves the mapping intact, but editing the attribute string
        /// changes which column is read.
        /// </summary>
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

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// Has no Column attribute, so the column is expected to carry the property name H2 as
        /// written.
        /// </summary>
        public double? H2 { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary>
        /// Maps "EY1 (ex)", a separate column from "EY (ex)" above; the cleats class has no EY1
        /// column.
        /// </summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? r2 { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// Maps "c (Flange thickness)", while the cleats class reads a plain column named c
        /// instead, so the two classes do not share this column name.
        /// </summary>
        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// Text here but a double in the cleats class, and the same split holds for every section
        /// property below, so values cannot be assigned between the two classes without conversion.
        /// </summary>
        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string A___Sectional_Area { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// Present only in this class. Because it is numeric, ordering by it puts 2 before 10,
        /// whereas ordering the text columns below would put "10" before "2".
        /// </summary>
        public double? SortOrder { get; set; }

        /// <summary>
        /// Equals signs and hyphens in these column names also become underscores, so "Ix = x -
        /// Moment of inertia (at torsion)" becomes Ix___x___Moment_of_inertia__at_torsion_.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string Zg___z___Gravity_center { get; set; }

        [Column("Iy = y - Moment of inertia")]
        [StringLength(255)]
        public string Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        [StringLength(255)]
        public string Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The sup and inf columns for each axis are stored separately, and only the y_sup and
        /// y_inf fragments tell the property names apart, so the two are easy to swap by mistake.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// From here on there is one text column per language name, each capped at 255 characters
        /// in this class.
        /// </summary>
        [StringLength(255)]
        public string Deutsch { get; set; }

        [StringLength(255)]
        public string English { get; set; }

        [StringLength(255)]
        public string Nederlands { get; set; }

        [StringLength(255)]
        public string Francais { get; set; }

        [StringLength(255)]
        public string Cesky { get; set; }

        [StringLength(255)]
        public string Russian { get; set; }

        [StringLength(255)]
        public string Polish { get; set; }

        [StringLength(255)]
        public string USFrench { get; set; }

        [StringLength(255)]
        public string USEnglish { get; set; }

        [StringLength(255)]
        public string EnglishInternational { get; set; }

        [StringLength(255)]
        public string Spanish { get; set; }

        [StringLength(255)]
        public string Italian { get; set; }

        [StringLength(255)]
        public string Chinese { get; set; }

        [StringLength(255)]
        public string Japanese { get; set; }

        [StringLength(255)]
        public string Greek { get; set; }

        [StringLength(255)]
        public string SouthAfrica { get; set; }

        [StringLength(255)]
        public string Portuguese { get; set; }

        [StringLength(255)]
        public string Indian { get; set; }

        /// <summary>
        /// Hungarian sits between Indian and Romanian here but after Romanian in the cleats class.
        /// Column-name mapping does not depend on property order, but any code that reads columns
        /// by position does.
        /// </summary>
        [StringLength(255)]
        public string Hungarian { get; set; }

        [StringLength(255)]
        public string Romanian { get; set; }

        [StringLength(255)]
        public string SpanishAmericas { get; set; }

        [StringLength(255)]
        public string TraditionalChinese { get; set; }

        [StringLength(255)]
        public string Bulgarian { get; set; }

        [StringLength(255)]
        public string Turkish { get; set; }

        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Row type for L-shaped cleats. It shares most column names with EXT_ZenreNia_Header, but the
    /// property order and several types differ, so the two classes cannot be mapped onto each other
    /// by position.
    /// </summary>
    public class EXT_ZenreNia_L_Cleats
    {
        /// <summary>
        /// Same length limit as in the header class and likewise not part of the key.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// The key is the section name alone, as in the header class, so one section name cannot
        /// appear twice in the cleats table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards comes before Reserved here, the reverse of the header class. Because both are
        /// ints, a header value such as 2.5 cannot be stored here without truncation or rounding.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// Capped at 15 characters, so longer text fails StringLength validation wherever that
        /// validation runs.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        /// <summary>
        /// Properties follow a different order from the header class, so pair them by column name
        /// and not by position.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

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
        /// EX and EY have no Column attribute, so they map to plain EX and EY columns, separate
        /// from "EX (ey)" and "EY (ex)" above. Each pair is read independently, and nothing keeps
        /// the two pairs equal.
        /// </summary>
        public double? EX { get; set; }

        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// Maps "ts (s)", a different column from "ts (s) Web thickness" above, so this class reads
        /// two columns whose names both begin with ts (s).
        /// </summary>
        [Column("ts (s)")]
        public double? ts__s_ { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        /// <summary>
        /// Has no Column attribute, so it maps a column named c, unlike the header's "c (Flange
        /// thickness)".
        /// </summary>
        public double? c { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// From here on the section properties are nullable doubles. Once null is checked they can
        /// be used in arithmetic directly, which the text columns of the header class do not allow.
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

        /// <summary>
        /// The two plastic moduli come before the sectorial moment of inertia here, the reverse of
        /// the header class order.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The first nineteen language columns, Deutsch through Romanian, are capped at 64
        /// characters here against 255 in the header class. A name of, for example, 100 characters
        /// fits the header table but exceeds this limit.
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; }

        [StringLength(64)]
        public string English { get; set; }

        [StringLength(64)]
        public string Nederlands { get; set; }

        [StringLength(64)]
        public string Francais { get; set; }

        [StringLength(64)]
        public string Cesky { get; set; }

        [StringLength(64)]
        public string Russian { get; set; }

        [StringLength(64)]
        public string Polish { get; set; }

        [StringLength(64)]
        public string USFrench { get; set; }

        [StringLength(64)]
        public string USEnglish { get; set; }

        [StringLength(64)]
        public string EnglishInternational { get; set; }

        [StringLength(64)]
        public string Spanish { get; set; }

        [StringLength(64)]
        public string Italian { get; set; }

        [StringLength(64)]
        public string Chinese { get; set; }

        [StringLength(64)]
        public string Japanese { get; set; }

        [StringLength(64)]
        public string Greek { get; set; }

        [StringLength(64)]
        public string SouthAfrica { get; set; }

        [StringLength(64)]
        public string Portuguese { get; set; }

        [StringLength(64)]
        public string Indian { get; set; }

        [StringLength(64)]
        public string Romanian { get; set; }

        /// <summary>
        /// From SpanishAmericas onward the limit returns to 255, matching the header class, and
        /// Hungarian appears in this group rather than among the 64-character columns.
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; }

        [StringLength(255)]
        public string Hungarian { get; set; }

        [StringLength(255)]
        public string TraditionalChinese { get; set; }

        [StringLength(255)]
        public string Bulgarian { get; set; }

        [StringLength(255)]
        public string Turkish { get; set; }

        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
