/*
 * Describes the column layout of two section catalogue tables as plain classes whose attributes
 * carry the table schema. Each property maps one column. A [Column] attribute gives the exact
 * database name wherever that name holds spaces or punctuation, [StringLength] caps the text
 * columns, and [Key] marks SectionName as the row identity. Neither class has logic or shared
 * state, so code that reads or writes either table works property by property and relies only on
 * these attributes to match the schema.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// One catalogue row per plain Z section. Every column is nullable, so a missing value reads
    /// back as null rather than zero. This class and EXT_Obsatra_Z_Lipped declare the same members,
    /// so a column change on one must be made on the other.
    /// </summary>
    public class EXT_Obsatra_Z
    {
        /// <summary>
        /// StandardName is capped at 255 characters. Under attribute validation, a longer value is
        /// reported as an error rather than shortened.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// [Key] makes SectionName the row identity, so each row in this table needs its own
        /// section name. The 255 limit also bounds the width of the key.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are the only integer columns; every other number in the class is
        /// double?, so only these two hold whole numbers.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows at most 15 characters, far less than the 255 of StandardName and
        /// SectionName, so a value copied from either of those may not fit.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// A column name with spaces or parentheses cannot be a C# identifier. Each such character
        /// becomes an underscore in the property name, and [Column] keeps the exact name: "h
        /// (Profile height)" gives h, then space and "(" as two underscores, then Profile_height,
        /// then ")" as a final underscore, which is h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; }

        [Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; }

        /// <summary>
        /// The column name has two spaces after s, which is why the property has three underscores.
        /// The attribute string must keep both spaces to match the column.
        /// </summary>
        [Column("s  (overall thickness)")]
        public double? s___overall_thickness_ { get; set; }

        /// <summary>
        /// EX and EY have no [Column], so they map by property name. They are separate from EX__ey_
        /// and EY__ex_ further down, which map the columns "EX (ey)" and "EY (ex)".
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; }

        /// <summary>
        /// The attribute string must match the stored column name letter for letter, including the
        /// spelling horicontal; the same holds for hl2 below.
        /// </summary>
        [Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; }

        [Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; }

        [Column("hl2 (horicontal slope)")]
        public double? hl2__horicontal_slope_ { get; set; }

        /// <summary>
        /// None of these short names has a [Column] attribute, so each maps to a column named
        /// exactly like the property, and renaming the property changes the column it maps to.
        /// </summary>
        public double? hNo1 { get; set; }
        public double? rNo1 { get; set; }
        public double? vNo1 { get; set; }
        public double? hNo2 { get; set; }
        public double? rNo2 { get; set; }
        public double? vNo2 { get; set; }
        public double? wv1 { get; set; }
        public double? wsv1 { get; set; }
        public double? wsh1 { get; set; }
        public double? wv2 { get; set; }
        public double? wsv2 { get; set; }
        public double? wsh2 { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }

        /// <summary>
        /// "A(F) Area" has no space before the parenthesis, so "(" and ")" each become one
        /// underscore and the space after ")" another, giving A_F__Area.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? t { get; set; }
        public double? r2 { get; set; }

        /// <summary>
        /// Profile type is stored as double?, not text or int, so code that reads it compares a
        /// nullable number.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? c { get; set; }
        public double? w3 { get; set; }
        public double? H3 { get; set; }
        public double? H4 { get; set; }
        public double? wvMid { get; set; }
        public double? wb { get; set; }

        /// <summary>
        /// "r1 (r)" maps to r1__r_, while r2 above has no attribute and maps by its own name.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// From here on the column names follow the pattern "symbol = description". The " = "
        /// becomes three underscores, as in A___Sectional_Area, and " - " does too, as in
        /// Yg___y___Gravity_center.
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
        /// The sup and inf columns differ only in that word, and so do their property names.
        /// Swapping the two attributes would quietly exchange the two values.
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
        /// A hyphen inside a symbol becomes a single underscore, so "Wy-pl = y - plastic section
        /// modulus" gives Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The text columns named after languages are capped at 64 characters up to Romanian and at
        /// 255 from SpanishAmericas on, so a string that fits a later column can fail validation in
        /// an earlier one.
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
        /// From here to the end of the class the limit rises to 255 characters.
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
    /// One catalogue row per lipped Z section. It has the same columns, keys and length limits as
    /// EXT_Obsatra_Z, so both classes must change together.
    /// </summary>
    public class EXT_Obsatra_Z_Lipped
    {
        /// <summary>
        /// StandardName has the same 255 limit as in EXT_Obsatra_Z. A row copied between the two
        /// tables stays within every limit only while the two classes keep equal limits.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the primary key of this table. Uniqueness applies only within this table,
        /// so the same name may also appear in EXT_Obsatra_Z.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved stay int? here as well, so values move between the two tables
        /// without conversion.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b1 (upper width)")]
        public double? b1__upper_width_ { get; set; }

        [Column("b2 (lower width)")]
        public double? b2__lower_width_ { get; set; }

        /// <summary>
        /// The double space in this column name is repeated here. If the two classes differed, one
        /// of them would map to a different column name.
        /// </summary>
        [Column("s  (overall thickness)")]
        public double? s___overall_thickness_ { get; set; }

        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("h1 (vertical height, upper flange)")]
        public double? h1__vertical_height__upper_flange_ { get; set; }

        [Column("hl1 (horicontal slope)")]
        public double? hl1__horicontal_slope_ { get; set; }

        [Column("h2 (vertical height, lower flange)")]
        public double? h2__vertical_height__lower_flange_ { get; set; }

        [Column("hl2 (horicontal slope)")]
        public double? hl2__horicontal_slope_ { get; set; }

        /// <summary>
        /// As in the plain class, these map by property name alone, so each name here must equal
        /// its counterpart in EXT_Obsatra_Z.
        /// </summary>
        public double? hNo1 { get; set; }
        public double? rNo1 { get; set; }
        public double? vNo1 { get; set; }
        public double? hNo2 { get; set; }
        public double? rNo2 { get; set; }
        public double? vNo2 { get; set; }
        public double? wv1 { get; set; }
        public double? wsv1 { get; set; }
        public double? wsh1 { get; set; }
        public double? wv2 { get; set; }
        public double? wsv2 { get; set; }
        public double? wsh2 { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? t { get; set; }
        public double? r2 { get; set; }

        /// <summary>
        /// Profile type is a double? here too, so code that handles both classes can read it the
        /// same way.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? c { get; set; }
        public double? w3 { get; set; }
        public double? H3 { get; set; }
        public double? H4 { get; set; }
        public double? wvMid { get; set; }
        public double? wb { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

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
        /// The sup and inf pair differs only in that word, as in the plain class. Each attribute
        /// must stay on its own property.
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
        /// The text columns named after languages repeat the split of the plain class: 64
        /// characters up to Romanian, 255 from SpanishAmericas on.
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
        /// The limit rises to 255 here, matching the same column in EXT_Obsatra_Z.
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
        /// BrazilPortuguese closes the language columns in both classes, so a column added after it
        /// must be added to both.
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
