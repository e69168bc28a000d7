/*
 * Three classes map the rows of three tables of profile data to objects through data annotations.
 * Each row holds a standard name, a section name used as the key, dimension columns, section
 * property columns such as areas, moments of inertia and section moduli, and one name text per
 * language. The classes share no base type, state or methods; each is a set of settable nullable
 * properties that a data mapper reads and writes. The exact database column text lives in each
 * Column attribute, and the property name is that text with every character not allowed in an
 * identifier turned into an underscore.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Plate rows carry two plain dimension columns before the section properties. They have none
    /// of the thickness, slope, hole or profile type columns that the other two classes have.
    /// </summary>
    public class EXT_Jalvitix_EB_Plate
    {
        /// <summary>
        /// StringLength limits are not checked when a property is set. They apply only when
        /// validation runs over the object or when a schema is built from the model, so a longer
        /// value stays in memory until then.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Key makes SectionName the only identifying column of a row. StandardName is not part of
        /// the key, so rows under different standards still need different section names to be told
        /// apart.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// With no Column attribute, the column name is taken from the property name, so renaming
        /// Standards or Reserved changes which column they read. Because the type is int?, a
        /// database NULL arrives as null rather than zero.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows at most 15 characters, far fewer than the 255 allowed for the two name
        /// fields above it.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        public double? h { get; set; }

        public double? b { get; set; }

        /// <summary>
        /// Column text is matched exactly, spaces and parentheses included. "A(F) Area" becomes
        /// A_F__Area because the opening parenthesis, the closing parenthesis and the space each
        /// become one underscore. Renaming the property keeps the mapping; editing the attribute
        /// text does not.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// EX (ey) and EY (ex) are separate columns whose texts differ only by swapped letters.
        /// Keep each attribute with its own property when editing, since the mapper tells them
        /// apart only by this text.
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
        /// Runs of three underscores come from " = " or " - " in the column text. "A = Sectional
        /// Area" gives A, then one underscore each for the space, the equals sign and the next
        /// space, then Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// A parenthesised suffix gives a double underscore before it, for the space and the
        /// opening parenthesis, and a single trailing underscore for the closing one, as with the
        /// "(at torsion)" ending here.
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
        /// The sup and inf pairs for Wy and Wz differ only in that one word of column text, and
        /// their property names carry the same difference.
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
        /// A hyphen with no spaces around it, as in "Wy-pl", maps to a single underscore.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The nineteen language name columns from here through Romanian allow 64 characters each,
        /// and the six that follow allow 255. The same split repeats in all three classes.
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
        /// From SpanishAmericas on, the limit rises to 255 characters. A value accepted here can
        /// therefore be too long for one of the 64-character language fields above.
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
    /// Stool rows add columns for profile height, profile width, web thickness, flange thickness,
    /// flange and web slope, flange holes and profile type to the section property columns shared
    /// with the plate class. Property order differs from the other classes, which does not matter
    /// to a mapper that matches by column name.
    /// </summary>
    public class EXT_Jalvitix_EB_Stool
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
        /// "h (Profile height)" shows the pattern for columns that start with a single letter. It
        /// yields h, two underscores for the space and the opening parenthesis, then the words,
        /// then a trailing underscore for the closing parenthesis.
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
        /// This class has both EX (ey) and EX (ez), two distinct columns with the same EX prefix.
        /// Their property names differ only in the last letter before the trailing underscore.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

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

        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// Profile type is stored as double? here and in the FB class. Code that uses it as a
        /// category must convert it and handle null.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? w3 { get; set; }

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
        /// The language name columns keep the same 64/255 split as in the plate class. Nothing
        /// links the three classes, so a change to one limit has to be made in all three by hand.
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
    /// FB rows combine the stool columns with a few of their own. These are an H1 column whose text
    /// carries a second name in parentheses, an EY1 column beside EY, three flange hole columns
    /// that all have descriptive text, and SortOrder.
    /// </summary>
    public class EXT_Jalvitix_FB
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

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// EY (ex) and EY1 (ex) share their parenthesised part. The digit after EY is the only
        /// difference, both in the column text and in the property name.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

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
        /// Both this column and tg (t) above have "Flange thickness" in their text, but they are
        /// separate columns read into separate properties.
        /// </summary>
        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// SortOrder exists only in this class and has no Column attribute, so it maps to a column
        /// of the same name. A null means the row holds no value for it.
        /// </summary>
        public int? SortOrder { get; set; }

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
        /// The plastic modulus properties have the same names as in the other two classes. Code
        /// that reads them from all three tables can therefore use identical property names.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// These are nineteen 64-character and six 255-character language fields, matching the
        /// other two classes field for field.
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
        /// The 255-character limit for these last six matches StandardName and SectionName rather
        /// than the other language fields.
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
