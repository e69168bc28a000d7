/*
 * Three entity classes describe rows of section-property tables. Data annotations map each row to
 * columns: a key, length limits on text, and explicit column names wherever the stored name
 * contains spaces or punctuation that a C# identifier cannot hold. Each class pairs a key and
 * owner fields with nullable numeric section values and a block of per-language text columns. No
 * class has methods or shared state, so their only contract is that property names, attribute
 * strings and types keep matching the table columns they are read from and written to.
 */
namespace CalnoVo.ValvonixProfiles
{
    using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Row of a section table that, besides the shared section values, carries its own geometry
    /// columns (heights, widths, radii, hole spacings, slopes and a profile type). Each column is
    /// either nullable or text, so a missing value reads back as null rather than as zero.
    /// </summary>
    public class EXT_Rom_L_eq
    {
        /// <summary>
        /// Not part of the key, so two rows differing only in this value are still treated as the
        /// same entity when their SectionName matches.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName alone is the key, so finding, attaching or updating a row goes by this value
        /// only. A second row with the same SectionName cannot be tracked as a separate entity.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Nullable ints, so a row without a value here loads as null rather than failing on a
        /// missing number.
        /// </summary>
        public Nullable<int> Standards { get; set; }
        public Nullable<int> Reserved { get; set; }
        /// <summary>
        /// Capped at 15 characters, far shorter than the 255 of the two name columns; longer text
        /// fails data-annotation validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The Column string is the real column name, and the property name is only an identifier
        /// built from it by replacing spaces and punctuation with underscores. Renaming the
        /// property keeps the mapping, but editing the attribute text points it at a different
        /// column.
        /// </summary>
        [Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public Nullable<double> ts__s__Web_thickness { get; set; }
        [Column("r1 (r)")]
        public Nullable<double> r1__r_ { get; set; }
        /// <summary>
        /// No Column attribute, so by convention this maps to a column named exactly r2; the same
        /// holds for H2, c, EX and EY below.
        /// </summary>
        public Nullable<double> r2 { get; set; }
        /// <summary>
        /// Maps to the column "EX (ey)"; the property EY__ex_ two entries down maps to "EY (ex)",
        /// so the letters in each name's parentheses are the opposite axis.
        /// </summary>
        [Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        [Column("w1 (Flange holes)")]
        public Nullable<double> w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public Nullable<double> w2__Flange_holes_ { get; set; }
        [Column("w3 (Flange holes)")]
        public Nullable<double> w3__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        /// <summary>
        /// Plain EX and EY are separate columns from "EX (ey)" and "EY (ex)" above, so reading or
        /// setting one does not affect the other.
        /// </summary>
        public Nullable<double> EX { get; set; }
        public Nullable<double> EY { get; set; }
        [Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }
        [Column("ts (s)")]
        public Nullable<double> ts__s_ { get; set; }
        /// <summary>
        /// Stored as a nullable double even though its name reads like a category, so callers
        /// compare it as a number.
        /// </summary>
        [Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }
        [Column("H1 (r3)")]
        public Nullable<double> H1__r3_ { get; set; }
        public Nullable<double> H2 { get; set; }
        public Nullable<double> c { get; set; }
        [Column("H3 (Flange slope)")]
        public Nullable<double> H3__Flange_slope_ { get; set; }
        [Column("H4 (Web slope)")]
        public Nullable<double> H4__Web_slope_ { get; set; }
        /// <summary>
        /// Distinct from the "A(F) Area" column mapped earlier; both exist on the row and are held
        /// independently.
        /// </summary>
        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        public Nullable<double> Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public Nullable<double> Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// Each sup/inf pair maps to two separate columns whose names differ only in the word sup
        /// or inf, so swapping the attribute strings silently exchanges the two values.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
        /// <summary>
        /// Worked example of the naming rule: in "Wy-pl = y - plastic section modulus" the hyphen
        /// becomes one underscore, " = " and " - " each become three, and each remaining space
        /// becomes one, giving Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// From here each property holds the section's name in one language, capped at 64
        /// characters through Romanian.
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
       /// The last six language columns allow 255 characters instead of 64, so a value that fits
       /// here can still fail validation if moved into one of the earlier language columns.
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
        /// Final column of the class; a language added to the table needs a matching property here
        /// to be loaded.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
}

    /// <summary>
    /// Second table shape: the same key, owner and language columns as EXT_Rom_L_eq, but the
    /// geometry columns are replaced by two generic parameters.
    /// </summary>
    public class EXT_Rom_TvR_Constr
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Same nullable int pair as in EXT_Rom_L_eq, so code reading either class treats a missing
        /// value as null.
        /// </summary>
        public Nullable<int> Standards { get; set; }
        public Nullable<int> Reserved { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Generic nullable numeric columns with conventional names; this class gives no meaning
        /// beyond the value itself.
        /// </summary>
        public Nullable<double> Parameter1 { get; set; }
        public Nullable<double> Parameter2 { get; set; }
        /// <summary>
        /// From here to Iw the properties and Column strings repeat those of EXT_Rom_L_eq exactly,
        /// so code copying section values between the classes can match them by property name.
        /// </summary>
        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        [Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }
        /// <summary>
        /// The sectional-area column and the "A(F) Area" column above stay separate here too.
        /// </summary>
        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        public Nullable<double> Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public Nullable<double> Avz___Shear_area { get; set; }
        /// <summary>
        /// The "(at torsion)" suffix is part of the column name, which is why the identifier ends
        /// in a double underscore and a trailing one.
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        /// <summary>
        /// Last numeric column; after it come only language names.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The language block matches EXT_Rom_L_eq: 64 characters through Romanian, then 255.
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
       /// First of the 255-character language columns in this class.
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
        /// Ends the class; the property list matches EXT_Rom_TvR_LmC entry for entry.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Third table shape, whose properties, types, lengths and Column strings match
    /// EXT_Rom_TvR_Constr exactly. Only the class name separates the tables it maps.
    /// </summary>
    public class EXT_Rom_TvR_LmC
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// As in the other two classes, SectionName is the only key column.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        public Nullable<int> Standards { get; set; }
        public Nullable<int> Reserved { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Same two generic numeric columns as in EXT_Rom_TvR_Constr.
        /// </summary>
        public Nullable<double> Parameter1 { get; set; }
        public Nullable<double> Parameter2 { get; set; }
        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        [Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        [Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }
        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// Nullable like every numeric column in these classes, so an unset inertia value stays
        /// null instead of defaulting to zero.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
        [Column("Iyz = Centrifugal Moment")]
        public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        public Nullable<double> Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public Nullable<double> Avz___Shear_area { get; set; }
        /// <summary>
        /// Torsional section modulus, mapped by its full column name including the parenthesised
        /// suffix.
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
        [Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        /// <summary>
        /// Last of the section values; any code that walks the numeric columns ends here.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Start of the per-language names, 64 characters each through Romanian.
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
       /// From SpanishAmericas on, the limit rises to 255 characters.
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
        /// Last language column of the file; a value longer than 255 characters fails validation.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
