/*
 * Maps each row of a profile table to a data-only class, with no behaviour of its own. The
 * DataAnnotations attributes tie each property to its stored column: Key makes SectionName the row
 * identity, Column gives headers that hold spaces, parentheses or equals signs, and StringLength
 * caps text lengths. No Table attribute appears, so the table name is not set in this class. Every
 * numeric value is nullable, so any reader must handle a missing measurement.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_French_Angle_uneq
    {
        /// <summary>
        /// Capped at 255 characters. StandardName is not part of the key, so many rows may share
        /// the same value.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName is the primary key, so two rows with the same section name cannot both be
        /// stored, and lookups by key go through this string.
        /// </summary>
        [Key, StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Both are nullable ints, so a row may leave them unset. Nothing here restricts their
        /// range.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText is held to at most 15 characters, far shorter than the other text fields.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Each property name is its column header with every space, parenthesis or equals sign
        /// turned into an underscore. The Column string, not the property name, decides which
        /// column is read. Renaming the property is harmless, but any edit to the string must still
        /// match the stored header exactly.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        /// <summary>
        /// Example of the naming: the header "r1 ( r )" becomes r1___r__. That is r1, then three
        /// underscores for the space, opening parenthesis and space, then r, then two underscores
        /// for the space and closing parenthesis.
        /// </summary>
        [Column("r1 ( r )")]
        public double? r1___r__ { get; set; }
        /// <summary>
        /// r2 has no Column attribute, so its column name comes from the property name itself.
        /// Renaming this property changes the column it maps to.
        /// </summary>
        public double? r2 { get; set; }
        /// <summary>
        /// EX__ey_ and EY__ex_ map the headers "EX (ey)" and "EY (ex)". These are separate columns
        /// from the plain EX and EY further down, and all four values are stored and read
        /// independently.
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
        /// Plain EX and EY columns, not the same as EX__ey_ and EY__ex_ above despite the shared
        /// prefix.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// The header here is only "tg (t)", so the property is tg__t_. EXT_French_P_A and
        /// EXT_French_U name theirs tg__t__Flange_thickness.
        /// </summary>
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }
        /// <summary>
        /// Profile_type is stored as a nullable double, not an integer, so any check against a type
        /// value is a floating-point comparison.
        /// </summary>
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
        /// "A = Sectional Area" becomes A___Sectional_Area: A, then three underscores for the
        /// space, equals sign and space, then Sectional_Area.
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
        /// The sup and inf headers differ by a single word, so the two Wy properties, like the two
        /// Wz ones below, are distinct columns that must not be swapped.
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
        /// Language-named text columns, each capped at 64 characters; any of them may be null.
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
        /// From SpanishAmericas onward the cap rises to 255 characters, so these six columns accept
        /// longer text than the 64-character ones above.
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
