/*
 * Declares three plain entity classes, each describing one row of a cross-section profile table: a
 * text key, standard and owner fields, nullable dimensions and section properties, and one
 * translated name per language. The classes hold no logic and share no state. Data annotations
 * carry the whole mapping: [Key] makes SectionName the primary key, [StringLength] caps text
 * lengths, and [Column] binds a property to a column whose name has spaces, parentheses or equals
 * signs that a C# identifier cannot hold. The three classes repeat most column names, but their
 * numeric types and length limits differ in places.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Maps a profile table with named height, width, web and flange thickness, flange slope and
    /// flange hole columns, followed by computed section properties. Every numeric property is
    /// double?, so an empty cell reads as null and not as zero.
    /// </summary>
    public class EXT_AISC14_M_Shapes
    {
        /// <summary>
        /// Not part of the key, so many rows may share the same StandardName.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName alone identifies a row, so two rows with the same name collide on save. A
        /// key cannot be null, so it must be set before a new row is stored.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are int? in this class and in the pipe class, but double? in
        /// EXT_AISC14_ST, so code that copies between them needs a conversion.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// Capped at 15 characters here and in the pipe class, but at 255 in EXT_AISC14_ST. A
        /// longer value fails validation when the attribute is checked.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Property names spell the column name as an identifier, with each space or punctuation
        /// mark turned into an underscore. For example, "h (Profile height)" becomes h + "_" for
        /// the space + "_" for "(" + Profile + "_" + height + "_" for ")" = h__Profile_height_. The
        /// property can be renamed freely as long as this string stays the same; editing the string
        /// points the property at a different column.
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
        /// Without [Column] the property name is the column name, so renaming r2, U, H2, c or H4
        /// also changes the column they bind to.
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
        /// "A(F) Area" and "A = Sectional Area" below are separate columns, mapped to separate
        /// properties.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// Column strings must match the table exactly, including the letter in parentheses. The
        /// property names copy that letter as written, so keep the two in step.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        public double? U { get; set; }

        [Column("G (kg per meter)")]
        public double? G__kg_per_meter_ { get; set; }

        /// <summary>
        /// Stored as a nullable double, like every other number in this class.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? H4 { get; set; }

        /// <summary>
        /// The " = " in the column name yields three underscores, one for each space and one for
        /// "=". So "A = Sectional Area" becomes A___Sectional_Area, and " - " in later names
        /// follows the same pattern.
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
        /// The sup and inf columns share the "Wy = y" prefix and differ only by that word. The same
        /// holds for their property names, so take care when picking between them.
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


        // Translations of SectionName
        [StringLength(64)]
        public string Deutsch { get; set; }

        /// <summary>
        /// The translations from Deutsch through Romanian are limited to 64 characters in this
        /// class and in the pipe class.
        /// </summary>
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
        /// From SpanishAmericas onward the limit rises to 255 characters.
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
    /// Follows the same key, owner and section-property layout as the class above. In place of
    /// named height, width and thickness columns, it has only the two generic columns Parameter1
    /// and Parameter2.
    /// </summary>
    public class EXT_AISC14_Pipe_Std
    {
        [StringLength(255)]
        public string StandardName { get; set; }

        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Parameter1 and Parameter2 have no [Column], so they bind to columns with exactly these
        /// names.
        /// </summary>
        public double? Parameter1 { get; set; }

        public double? Parameter2 { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// Here the column is "U (Lateral surface)", while the first class binds a plain "U".
        /// Likewise "G (weight per meter)" here stands in place of "G (kg per meter)" there.
        /// Mapping code shared between the classes cannot assume the same column names.
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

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


        // Translations of SectionName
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
    /// Same key and translation layout as the other two classes, with different types. Standards
    /// and Reserved are double?, OwnerText and every translation allow 255 characters, and several
    /// dimension and section-property columns are int?.
    /// </summary>
    public class EXT_AISC14_ST
    {
        [StringLength(255)]
        public string StandardName { get; set; }

        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// double? here, whereas the other two classes declare Standards and Reserved as int?.
        /// </summary>
        public double? Standards { get; set; }

        public double? Reserved { get; set; }

        [StringLength(255)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// This "EX (ey)" column and the "EX (ez)" column further down are two distinct columns
        /// with distinct properties.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

        /// <summary>
        /// int? columns such as r3, "H4 (Web slope)" and H2 accept whole numbers only. Copying them
        /// into the double? properties of the other classes converts implicitly. Copying a double?
        /// into them needs an explicit cast, which drops the fraction toward zero, so 2.7 becomes
        /// 2.
        /// </summary>
        public int? r3 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public int? H4__Web_slope_ { get; set; }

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

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public int? H2 { get; set; }

        public double? c { get; set; }

        public double? w3 { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary>
        /// Yg, Zg and Ix are int? in this class, whereas the other two classes declare them as
        /// double?.
        /// </summary>
        [Column("Yg = y - Gravity center")]
        public int? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public int? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public int? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        /// <summary>
        /// Iyz, Alpha, Avy, Wx, "Wz inf" and Iw are also int? here, while their neighbours Avz, Iy,
        /// Iz and the remaining moduli stay double?.
        /// </summary>
        [Column("Iyz = Centrifugal Moment")]
        public int? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        public int? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        public int? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public int? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public int? Iw___Sectorial_moment_of_inertia { get; set; }


        // Translations of SectionName
        [StringLength(255)]
        public string Deutsch { get; set; }

        /// <summary>
        /// In this class every translation, including the first block, allows 255 characters.
        /// </summary>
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

        [StringLength(255)]
        public string Romanian { get; set; }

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
        /// All three classes declare the same 25 translation properties under the same names. Code
        /// that picks a name by language can therefore use one property name for every class; only
        /// the length limits differ.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }

}
