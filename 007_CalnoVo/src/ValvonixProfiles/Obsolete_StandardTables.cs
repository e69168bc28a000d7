/*
 * Defines three entity classes that map rows of section-profile tables through data annotations.
 * Each property is one column, [Key] makes SectionName the primary key, [StringLength] sets text
 * limits, and [Column] ties a C# identifier to a column name that contains spaces, brackets or
 * symbols. All three classes start with the same block (standard name, key, two integer fields,
 * owner text). Each then has its own block of dimension columns, followed by the same block of
 * cross-section values and the same set of columns named after languages. The classes hold no
 * methods and no shared state, so reading and writing depend entirely on the context that
 * registers them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Row type whose dimension block runs from r1 to h6 and then r2 and w1 to w3. Unlike the
    /// second class it has both an "A(F)" and an "A(F) Area" column, which are separate columns. No
    /// Table attribute is applied, so the table name comes from whatever mapping registers the
    /// class.
    /// </summary>
    public class zzzObsolete_EXT_Staba_STR_Traufenriegel {
      [StringLength(255)]
      public String? StandardName { get; set; }
      /// <summary>
      /// SectionName is the primary key, so every row needs a distinct section name while
      /// StandardName may repeat between rows; StringLength(255) also bounds the key column.
      /// </summary>
      [Key] 
      [StringLength(255)]
      public String? SectionName { get; set; }
      public Int32? Standards { get; set; }
      public Int32? Reserved { get; set; }
      /// <summary>
      /// OwnerText is limited to 15 characters, both in the column size a data-annotation-aware
      /// mapper derives and under data-annotation validation.
      /// </summary>
      [StringLength(15)]
      public String? OwnerText { get; set; }
      /// <summary>
      /// The property name is the column name with each character that cannot appear in an
      /// identifier turned into an underscore. For example, "h (Profile height)" becomes h, then
      /// space→_, (→_, Profile, space→_, height, )→_, which gives h__Profile_height_. The Column
      /// string, not the property name, is what binds to the stored column.
      /// </summary>
      [Column("h (Profile height)")]
      public Double? h__Profile_height_ { get; set; }
      [Column("b (Profile width)")]
      public Double? b__Profile_width_ { get; set; }
      [Column("s (Web thickness)")]
      public Double? s__Web_thickness_ { get; set; }
      [Column("t (Flange thickness)")]
      public Double? t__Flange_thickness_ { get; set; }
      /// <summary>
      /// Properties without a Column attribute, such as r1 through h6 here, map to a column of the
      /// same name, so renaming one of them also changes the column it reads and writes.
      /// </summary>
      public Double? r1 { get; set; }
      public Double? ex { get; set; }
      public Double? ey { get; set; }
      public Double? h1 { get; set; }
      public Double? h2 { get; set; }
      public Double? h3 { get; set; }
      public Double? h4 { get; set; }
      public Double? h5 { get; set; }
      public Double? h6 { get; set; }
      /// <summary>
      /// "A(F)" becomes A_F_ because the opening and closing brackets each turn into an underscore.
      /// </summary>
      [Column("A(F)")]
      public Double? A_F_ { get; set; }
      /// <summary>
      /// The label "EX (ez)" pairs EX with ez, while the third class uses "EX (ey)". Each class
      /// must keep the exact label its own table uses.
      /// </summary>
      [Column("EX (ez)")]
      public Double? EX__ez_ { get; set; }
      [Column("EY (ex)")]
      public Double? EY__ex_ { get; set; }
      public Double? U { get; set; }
      public Double? G { get; set; }
      public Double? r2 { get; set; }
      /// <summary>
      /// "Profile type" is stored as a nullable double, like every other numeric value after the
      /// two integer fields.
      /// </summary>
      [Column("Profile type")]
      public Double? Profile_type { get; set; }
      public Double? w1 { get; set; }
      public Double? w2 { get; set; }
      public Double? w3 { get; set; }
      /// <summary>
      /// Sits beside A_F_ above; the two properties bind to the separate columns "A(F)" and "A(F)
      /// Area".
      /// </summary>
      [Column("A(F) Area")]
      public Double? A_F__Area { get; set; }
      /// <summary>
      /// In "A = Sectional Area", the space, the equals sign and the second space each become one
      /// underscore, which produces three in a row: A___Sectional_Area.
      /// </summary>
      [Column("A = Sectional Area")]
      public Double? A___Sectional_Area { get; set; }
      [Column("Yg = y - Gravity center")]
      public Double? Yg___y___Gravity_center { get; set; }
      [Column("Zg = z - Gravity center")]
      public Double? Zg___z___Gravity_center { get; set; }
      /// <summary>
      /// The closing bracket in "(at torsion)" becomes the trailing underscore, and the space
      /// before the opening bracket plus the bracket itself give the double underscore before "at".
      /// </summary>
      [Column("Ix = x - Moment of inertia (at torsion)")]
      public Double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
      [Column("Iy = y - Moment of inertia")]
      public Double? Iy___y___Moment_of_inertia { get; set; }
      [Column("Iz = z - Moment of inertia")]
      public Double? Iz___z___Moment_of_inertia { get; set; }
      [Column("Iyz = Centrifugal Moment")]
      public Double? Iyz___Centrifugal_Moment { get; set; }
      [Column("Alpha = angle of main inertia axis")]
      public Double? Alpha___angle_of_main_inertia_axis { get; set; }
      [Column("Avy = Shear area")]
      public Double? Avy___Shear_area { get; set; }
      [Column("Avz = Shear area")]
      public Double? Avz___Shear_area { get; set; }
      [Column("Wx = x - Elastic section modulus (at torsion)")]
      public Double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
      /// <summary>
      /// The "sup" and "inf" labels are the only difference between this column and the next, so
      /// the two Wy properties bind to different columns. The Wz pair below works the same way.
      /// </summary>
      [Column("Wy = y sup - elastic section modulus")]
      public Double? Wy___y_sup___elastic_section_modulus { get; set; }
      [Column("Wy = y inf - elastic section modulus")]
      public Double? Wy___y_inf___elastic_section_modulus { get; set; }
      [Column("Wz = z sup - elastic section modulus")]
      public Double? Wz___z_sup___elastic_section_modulus { get; set; }
      [Column("Wz = z inf - elastic section modulus")]
      public Double? Wz___z_inf___elastic_section_modulus { get; set; }
      /// <summary>
      /// The hyphen in "Wy-pl" is turned into an underscore just like spaces, giving
      /// Wy_pl___y___plastic_section_modulus.
      /// </summary>
      [Column("Wy-pl = y - plastic section modulus")]
      public Double? Wy_pl___y___plastic_section_modulus { get; set; }
      [Column("Wz-pl = z - plastic section modulus")]
      public Double? Wz_pl___z___plastic_section_modulus { get; set; }
      [Column("Iw = Sectorial moment of inertia")]
      public Double? Iw___Sectorial_moment_of_inertia { get; set; }
      /// <summary>
      /// Columns named after languages start here. The first nineteen, up to Romanian, are limited
      /// to 64 characters, and the last six allow 255.
      /// </summary>
      [StringLength(64)]
      public String? Deutsch { get; set; }
      [StringLength(64)]
      public String? English { get; set; }
      [StringLength(64)]
      public String? Nederlands { get; set; }
      [StringLength(64)]
      public String? Francais { get; set; }
      [StringLength(64)]
      public String? Cesky { get; set; }
      [StringLength(64)]
      public String? Russian { get; set; }
      [StringLength(64)]
      public String? Polish { get; set; }
      [StringLength(64)]
      public String? USFrench { get; set; }
      [StringLength(64)]
      public String? USEnglish { get; set; }
      [StringLength(64)]
      public String? EnglishInternational { get; set; }
      [StringLength(64)]
      public String? Spanish { get; set; }
      [StringLength(64)]
      public String? Italian { get; set; }
      [StringLength(64)]
      public String? Chinese { get; set; }
      [StringLength(64)]
      public String? Japanese { get; set; }
      [StringLength(64)]
      public String? Greek { get; set; }
      [StringLength(64)]
      public String? SouthAfrica { get; set; }
      [StringLength(64)]
      public String? Portuguese { get; set; }
      [StringLength(64)]
      public String? Indian { get; set; }
      [StringLength(64)]
      public String? Romanian { get; set; }
      /// <summary>
      /// From SpanishAmericas to BrazilPortuguese the limit is 255 rather than 64, so values that
      /// fit here can be too long for the columns above.
      /// </summary>
      [StringLength(255)]
      public String? SpanishAmericas { get; set; }
      [StringLength(255)]
      public String? Hungarian { get; set; }
      [StringLength(255)]
      public String? TraditionalChinese { get; set; }
      [StringLength(255)]
      public String? Bulgarian { get; set; }
      [StringLength(255)]
      public String? Turkish { get; set; }
      [StringLength(255)]
      public String? BrazilPortuguese { get; set; }
    }
/// <summary>
/// Row type with the same leading block, cross-section block and language columns as the first
/// class. Its dimension block instead has a down set and an up set of r, h and b values. It has an
/// "A(F)" column but no "A(F) Area" column, and none of the plain r1, r2 or h1 to h6 columns.
/// </summary>
public class zzzObsolete_EXT_Staba_WR_Pfette {
      [StringLength(255)]
      public String? StandardName { get; set; }
      /// <summary>
      /// SectionName is the primary key here as well, so section names must be unique within this
      /// table while StandardName can repeat.
      /// </summary>
      [Key] 
      [StringLength(255)]
      public String? SectionName { get; set; }
      public Int32? Standards { get; set; }
      public Int32? Reserved { get; set; }
      [StringLength(15)]
      public String? OwnerText { get; set; }
      [Column("h (Profile height)")]
      public Double? h__Profile_height_ { get; set; }
      [Column("b (Profile width)")]
      public Double? b__Profile_width_ { get; set; }
      [Column("s (Web thickness)")]
      public Double? s__Web_thickness_ { get; set; }
      [Column("t (Flange thickness)")]
      public Double? t__Flange_thickness_ { get; set; }
      public Double? ex { get; set; }
      public Double? ey { get; set; }
      /// <summary>
      /// The down-suffixed radii, heights and widths have no Column attribute and map to columns of
      /// identical name. The up-suffixed group starting at r1up mirrors them one for one.
      /// </summary>
      public Double? r1down { get; set; }
      public Double? r2down { get; set; }
      public Double? r3down { get; set; }
      public Double? h1down { get; set; }
      public Double? h2down { get; set; }
      public Double? h3down { get; set; }
      public Double? b1down { get; set; }
      public Double? b2down { get; set; }
      public Double? r1up { get; set; }
      public Double? r2up { get; set; }
      public Double? r3up { get; set; }
      public Double? h1up { get; set; }
      public Double? h2up { get; set; }
      public Double? h3up { get; set; }
      public Double? b1up { get; set; }
      public Double? b2up { get; set; }
      /// <summary>
      /// This class keeps only the bracketed "A(F)" column; the cross-section area further down is
      /// the separate "A = Sectional Area" column.
      /// </summary>
      [Column("A(F)")]
      public Double? A_F_ { get; set; }
      [Column("EX (ez)")]
      public Double? EX__ez_ { get; set; }
      [Column("EY (ex)")]
      public Double? EY__ex_ { get; set; }
      public Double? U { get; set; }
      public Double? G { get; set; }
      [Column("Profile type")]
      public Double? Profile_type { get; set; }
      public Double? w1 { get; set; }
      public Double? w2 { get; set; }
      public Double? w3 { get; set; }
      /// <summary>
      /// From here down, the column strings match those of the first class exactly, so a change to
      /// one label has to be repeated in each class whose table uses it.
      /// </summary>
      [Column("A = Sectional Area")]
      public Double? A___Sectional_Area { get; set; }
      [Column("Yg = y - Gravity center")]
      public Double? Yg___y___Gravity_center { get; set; }
      [Column("Zg = z - Gravity center")]
      public Double? Zg___z___Gravity_center { get; set; }
      [Column("Ix = x - Moment of inertia (at torsion)")]
      public Double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
      [Column("Iy = y - Moment of inertia")]
      public Double? Iy___y___Moment_of_inertia { get; set; }
      [Column("Iz = z - Moment of inertia")]
      public Double? Iz___z___Moment_of_inertia { get; set; }
      [Column("Iyz = Centrifugal Moment")]
      public Double? Iyz___Centrifugal_Moment { get; set; }
      [Column("Alpha = angle of main inertia axis")]
      public Double? Alpha___angle_of_main_inertia_axis { get; set; }
      [Column("Avy = Shear area")]
      public Double? Avy___Shear_area { get; set; }
      [Column("Avz = Shear area")]
      public Double? Avz___Shear_area { get; set; }
      [Column("Wx = x - Elastic section modulus (at torsion)")]
      public Double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
      [Column("Wy = y sup - elastic section modulus")]
      public Double? Wy___y_sup___elastic_section_modulus { get; set; }
      [Column("Wy = y inf - elastic section modulus")]
      public Double? Wy___y_inf___elastic_section_modulus { get; set; }
      [Column("Wz = z sup - elastic section modulus")]
      public Double? Wz___z_sup___elastic_section_modulus { get; set; }
      [Column("Wz = z inf - elastic section modulus")]
      public Double? Wz___z_inf___elastic_section_modulus { get; set; }
      [Column("Wy-pl = y - plastic section modulus")]
      public Double? Wy_pl___y___plastic_section_modulus { get; set; }
      [Column("Wz-pl = z - plastic section modulus")]
      public Double? Wz_pl___z___plastic_section_modulus { get; set; }
      [Column("Iw = Sectorial moment of inertia")]
      public Double? Iw___Sectorial_moment_of_inertia { get; set; }
      /// <summary>
      /// Same language columns and the same 64 and 255 limits as the first class, in the same
      /// order.
      /// </summary>
      [StringLength(64)]
      public String? Deutsch { get; set; }
      [StringLength(64)]
      public String? English { get; set; }
      [StringLength(64)]
      public String? Nederlands { get; set; }
      [StringLength(64)]
      public String? Francais { get; set; }
      [StringLength(64)]
      public String? Cesky { get; set; }
      [StringLength(64)]
      public String? Russian { get; set; }
      [StringLength(64)]
      public String? Polish { get; set; }
      [StringLength(64)]
      public String? USFrench { get; set; }
      [StringLength(64)]
      public String? USEnglish { get; set; }
      [StringLength(64)]
      public String? EnglishInternational { get; set; }
      [StringLength(64)]
      public String? Spanish { get; set; }
      [StringLength(64)]
      public String? Italian { get; set; }
      [StringLength(64)]
      public String? Chinese { get; set; }
      [StringLength(64)]
      public String? Japanese { get; set; }
      [StringLength(64)]
      public String? Greek { get; set; }
      [StringLength(64)]
      public String? SouthAfrica { get; set; }
      [StringLength(64)]
      public String? Portuguese { get; set; }
      [StringLength(64)]
      public String? Indian { get; set; }
      [StringLength(64)]
      public String? Romanian { get; set; }
      [StringLength(255)]
      public String? SpanishAmericas { get; set; }
      [StringLength(255)]
      public String? Hungarian { get; set; }
      [StringLength(255)]
      public String? TraditionalChinese { get; set; }
      [StringLength(255)]
      public String? Bulgarian { get; set; }
      [StringLength(255)]
      public String? Turkish { get; set; }
      [StringLength(255)]
      public String? BrazilPortuguese { get; set; }
    }
/// <summary>
/// Row type whose dimension block has upper and lower widths b1 and b2, one overall thickness, and
/// per-flange heights and slopes. Here the area, EX, EY, U and G columns have longer labels ("A(F)
/// Area", "EX (ey)", "EY (ex)", "U (Lateral surface)", "G (weight per meter)") than in the other
/// two classes.
/// </summary>
public class zzzObsolete_EXT_Staba_Z {
        [StringLength(255)]
        public String? StandardName { get; set; }
        /// <summary>
        /// SectionName is again the only key column, so it must be unique in this table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public String? SectionName { get; set; }
        public Int32? Standards { get; set; }
        public Int32? Reserved { get; set; }
        [StringLength(15)]
        public String? OwnerText { get; set; }
        [Column("h (Profile height)")]
        public Double? h__Profile_height_ { get; set; }
        [Column("b1 (upper width)")]
        public Double? b1__upper_width_ { get; set; }
        [Column("b2 (lower width)")]
        public Double? b2__lower_width_ { get; set; }
        /// <summary>
        /// The label holds two spaces before the bracket, so the property gets three underscores
        /// after s: one for each space and one for the opening bracket.
        /// </summary>
        [Column("s  (overall thickness)")]
        public Double? s___overall_thickness_ { get; set; }
        /// <summary>
        /// EX and EY bind to columns literally named "EX" and "EY". These are different columns
        /// from "EX (ey)" and "EY (ex)", which bind to EX__ey_ and EY__ex_ further down.
        /// </summary>
        public Double? EX { get; set; }
        public Double? EY { get; set; }
        [Column("h1 (vertical height, upper flange)")]
        public Double? h1__vertical_height__upper_flange_ { get; set; }
        /// <summary>
        /// Column strings must match the stored names letter for letter, spelling included. The
        /// property name can change without affecting the mapping, but the string cannot.
        /// </summary>
        [Column("hl1 (horicontal slope)")]
        public Double? hl1__horicontal_slope_ { get; set; }
        [Column("h2 (vertical height, lower flange)")]
        public Double? h2__vertical_height__lower_flange_ { get; set; }
        [Column("hl2 (horicontal slope)")]
        public Double? hl2__horicontal_slope_ { get; set; }
        /// <summary>
        /// hNo1 to wsh2 carry no Column attribute and bind to columns with exactly these names, so
        /// the case of each letter in the property name matters to the mapping.
        /// </summary>
        public Double? hNo1 { get; set; }
        public Double? rNo1 { get; set; }
        public Double? vNo1 { get; set; }
        public Double? hNo2 { get; set; }
        public Double? rNo2 { get; set; }
        public Double? vNo2 { get; set; }
        public Double? wv1 { get; set; }
        public Double? wsv1 { get; set; }
        public Double? wsh1 { get; set; }
        public Double? wv2 { get; set; }
        public Double? wsv2 { get; set; }
        public Double? wsh2 { get; set; }
        public Double? w1 { get; set; }
        public Double? w2 { get; set; }
        [Column("A(F) Area")]
        public Double? A_F__Area { get; set; }
        /// <summary>
        /// The label here is "EX (ey)", not the "EX (ez)" used by the other two classes, so this
        /// property cannot share a column definition with theirs.
        /// </summary>
        [Column("EX (ey)")]
        public Double? EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public Double? EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public Double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public Double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// t, r2, c, w3, H3, H4, wvMid and wb map by their own names. Note that H3 and H4 are
        /// capitalised here, unlike the h-prefixed names elsewhere.
        /// </summary>
        public Double? t { get; set; }
        public Double? r2 { get; set; }
        [Column("Profile type")]
        public Double? Profile_type { get; set; }
        public Double? c { get; set; }
        public Double? w3 { get; set; }
        public Double? H3 { get; set; }
        public Double? H4 { get; set; }
        public Double? wvMid { get; set; }
        public Double? wb { get; set; }
        /// <summary>
        /// "r1 (r)" becomes r1__r_ because of the space, the opening bracket and the closing
        /// bracket.
        /// </summary>
        [Column("r1 (r)")]
        public Double? r1__r_ { get; set; }
        /// <summary>
        /// The cross-section block from here on uses the same column strings as in the first two
        /// classes.
        /// </summary>
        [Column("A = Sectional Area")]
        public Double? A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public Double? Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public Double? Zg___z___Gravity_center { get; set; }
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public Double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public Double? Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public Double? Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        public Double? Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public Double? Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        public Double? Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public Double? Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")]
        public Double? Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        public Double? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public Double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public Double? Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")]
        public Double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public Double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public Double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The language columns repeat the pattern of the other classes: nineteen at 64 characters,
        /// then six at 255.
        /// </summary>
        [StringLength(64)]
        public String? Deutsch { get; set; }
        [StringLength(64)]
        public String? English { get; set; }
        [StringLength(64)]
        public String? Nederlands { get; set; }
        [StringLength(64)]
        public String? Francais { get; set; }
        [StringLength(64)]
        public String? Cesky { get; set; }
        [StringLength(64)]
        public String? Russian { get; set; }
        [StringLength(64)]
        public String? Polish { get; set; }
        [StringLength(64)]
        public String? USFrench { get; set; }
        [StringLength(64)]
        public String? USEnglish { get; set; }
        [StringLength(64)]
        public String? EnglishInternational { get; set; }
        [StringLength(64)]
        public String? Spanish { get; set; }
        [StringLength(64)]
        public String? Italian { get; set; }
        [StringLength(64)]
        public String? Chinese { get; set; }
        [StringLength(64)]
        public String? Japanese { get; set; }
        [StringLength(64)]
        public String? Greek { get; set; }
        [StringLength(64)]
        public String? SouthAfrica { get; set; }
        [StringLength(64)]
        public String? Portuguese { get; set; }
        [StringLength(64)]
        public String? Indian { get; set; }
        [StringLength(64)]
        public String? Romanian { get; set; }
        /// <summary>
        /// The 255-character limit applies from SpanishAmericas to the end of the class.
        /// </summary>
        [StringLength(255)]
        public String? SpanishAmericas { get; set; }
        [StringLength(255)]
        public String? Hungarian { get; set; }
        [StringLength(255)]
        public String? TraditionalChinese { get; set; }
        [StringLength(255)]
        public String? Bulgarian { get; set; }
        [StringLength(255)]
        public String? Turkish { get; set; }
        [StringLength(255)]
        public String? BrazilPortuguese { get; set; }
    }
}
