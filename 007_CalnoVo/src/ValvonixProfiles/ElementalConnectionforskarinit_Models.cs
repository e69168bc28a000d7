/*
 * Maps three database tables of section profiles onto plain classes through data-annotation
 * attributes, one class per table. The classes hold data only and have no behaviour. Each class
 * keys a row by the pair StandardName and SectionName, and stores dimensions and section
 * properties as nullable doubles. It also carries one localized text column per language. Column
 * attributes bind C# property names, in which spaces, brackets and symbols become underscores, to
 * the literal column names. The two L8509 classes declare the same columns, while
 * EXT_GUS_ISPAC2093 adds a flange thickness and lacks the plain EX, EY and "ts (s)" columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each instance is one table row. Every measurement property is nullable, so an empty cell
    /// reads as null rather than zero, and callers must check HasValue before doing arithmetic.
    /// </summary>
    public class EXT_GUS_ISPAC2093
    {
        /// <summary>
        /// Order 0 makes StandardName the first part of the composite key, which is the order
        /// Entity Framework 6 uses for Find arguments. A row is found by both values together. For
        /// example, SectionName "X" under two different StandardName values gives two separate
        /// rows.
        /// </summary>
        [Key, Column(Order = 0)]
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName is the second key part, so a call such as Find(standard, section) must pass
        /// the values in this order. Swapping them finds no row or the wrong one.
        /// </summary>
        [Key, Column(Order = 1)]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Nullable ints map to nullable integer columns, so a missing value in the table comes
        /// back as null.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// An OwnerText longer than 15 characters fails data-annotation validation before it
        /// reaches the column.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The Column string is the real column name, spaces and brackets included. Renaming the
        /// property leaves the mapping intact, but editing the string points it at a different
        /// column.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// With no Column attribute, this property binds to a column named exactly r2 by
        /// convention.
        /// </summary>
        public double? r2 { get; set; }
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// "A(F) Area" and the later "A = Sectional Area" are two distinct columns. Each property
        /// reads only its own value.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// The column text pairs EX with ey, and EY below pairs with ex. Keep each property tied to
        /// its own string when editing.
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
        /// The profile type is held as a nullable double, so code that tests it against a
        /// whole-number code compares doubles.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        /// <summary>
        /// H2, c and H4 have no Column attribute and map by name. In this class H4 binds to a
        /// column named H4, not to "H4 (Web slope)" as in the L8509 classes.
        /// </summary>
        public double? H2 { get; set; }
        public double? c { get; set; }
        public double? H4 { get; set; }
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        /// <summary>
        /// The two gravity-centre columns differ only by their y or z prefix, so copy-pasted
        /// mappings are easy to cross.
        /// </summary>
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
        /// This column and the next differ only by the words sup and inf. The same pattern holds
        /// for the Wz pair below, so each pair is easy to swap by mistake.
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
        /// The plastic moduli use a hyphen in the column name ("Wy-pl"), which becomes an
        /// underscore in the property name.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The per-language name columns are limited to 64 characters each. A longer value fails
        /// StringLength validation.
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
        /// From SpanishAmericas onward the limit rises to 255 characters, so the two groups of
        /// language columns do not share one size.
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

    /// <summary>
    /// Uses the same composite key as EXT_GUS_ISPAC2093 but a different column set. It has no
    /// flange thickness, and it adds plain EX and EY columns, a separate "ts (s)" column and a
    /// web-slope H4.
    /// </summary>
    public class EXT_GUS_L8509
    {
        /// <summary>
        /// Key order 0 again puts StandardName first, so lookups by key pass the standard before
        /// the section.
        /// </summary>
        [Key, Column(Order = 0)]
        [StringLength(255)]
        public string StandardName { get; set; }
        [Key, Column(Order = 1)]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved stay nullable here as well, so an empty cell reads as null.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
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
        /// "EX (ey)" and "EY (ex)" sit alongside the plain EX and EY columns declared below. Each
        /// of the four properties reads its own column.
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
        /// Plain EX and EY have no Column attribute and map by name. They are separate from the
        /// bracketed EX (ey) and EY (ex) columns.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// "ts (s)" is a column of its own, distinct from "ts (s) Web thickness" above. Writing one
        /// does not update the other.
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
        /// <summary>
        /// Here H4 binds to "H4 (Web slope)", whereas EXT_GUS_ISPAC2093 maps H4 by its bare name.
        /// </summary>
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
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
        /// As in the other classes, the sup and inf modulus columns differ by one word each, so
        /// keep each property on its matching string.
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
        /// The language limits match the first class: 64 characters through Romanian, then 255 from
        /// SpanishAmericas.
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
        /// This is the first language column allowed 255 characters in this class.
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
    /// <summary>
    /// Declares the same properties, key order, column strings and length limits as EXT_GUS_L8509,
    /// but as its own table mapping. Nothing here shares the definitions, so a change to a shared
    /// column must be repeated in each class that carries it.
    /// </summary>
    public class EXT_GUS_L8509_93
    {
        /// <summary>
        /// The composite key is again StandardName then SectionName, with the same rule that both
        /// values identify a row together.
        /// </summary>
        [Key, Column(Order = 0)]
        [StringLength(255)]
        public string StandardName { get; set; }
        [Key, Column(Order = 1)]
        [StringLength(255)]
        public string SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText keeps its 15-character validation limit here too.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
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
        /// The bracketed EX (ey) and EY (ex) columns coexist with the plain EX and EY declared a
        /// few lines down.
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
        /// Plain EX and EY map by property name, with no Column attribute.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// "ts (s)" is separate from the web-thickness column above, as in EXT_GUS_L8509.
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
        /// <summary>
        /// H4 binds to the web-slope column here, matching EXT_GUS_L8509.
        /// </summary>
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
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
        /// Each sup and inf pair, here and for Wz, names distinct columns.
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
        /// The 64-character limit applies through Romanian, and the 255-character limit applies
        /// from SpanishAmericas.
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
        /// SpanishAmericas starts the 255-character group of language columns.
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
        /// <summary>
        /// BrazilPortuguese is the last language column and also allows up to 255 characters.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
