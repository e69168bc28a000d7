/*
 * Three entity classes describe rows of profile tables, using data-annotation attributes that a
 * mapper or validator reads. Each class has a two-part key of StandardName and SectionName,
 * nullable numeric columns for dimensions and section values, and text columns that hold one name
 * per language. The classes have the same members and the same attributes, so each row shape is
 * defined three times. No class holds logic or shared state: values pass in and out only through
 * the auto-properties, and no call order is required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Maps one row of a profile table. Every numeric property is nullable, so a missing database
    /// value loads as null instead of zero or an error.
    /// </summary>
    public class EXT_GUS_IKAC2093
    {
        /// <summary>
        /// StandardName is the first part of a composite key. Column(Order = 0) tells mappers that
        /// read it that this part comes first, so changing the Order values changes the key's
        /// column order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName completes the key. Rows ("X", "Y") and ("X", "Z") are distinct, but a second
        /// ("X", "Y") would clash with the first. Both parts are capped at 255 characters by
        /// StringLength.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are nullable ints with no Column attribute, so they map by
        /// property name. Renaming either property also renames the column the mapper looks for.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// StringLength(15) makes validation reject an OwnerText of 16 or more characters.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// The Column attribute keeps the real column name, which has spaces and parentheses that a
        /// C# identifier can't hold. The property name follows a fixed pattern: "h (Profile
        /// height)" becomes h__Profile_height_, so the space and "(" become two underscores and ")"
        /// becomes a trailing underscore. The property can be renamed as long as the attribute text
        /// stays the same, but any edit to the attribute text breaks the mapping.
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
        /// r2 has no Column attribute, so its column name is the property name itself.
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
        /// Arithmetic on these nullable doubles is lifted. If A_F__Area is null, A_F__Area * 2 is
        /// also null, and A_F__Area &gt; 0 is false rather than an exception. Code that uses these
        /// values has to decide what a null means before it computes with them.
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

        /// <summary>
        /// The column name contains a space, so the attribute maps it and the property uses an
        /// underscore in place of the space.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? H4 { get; set; }

        /// <summary>
        /// Here " = " in the column text becomes three underscores, so "A = Sectional Area" maps to
        /// A___Sectional_Area. In the same way, "Yg = y - Gravity center" below becomes
        /// Yg___y___Gravity_center.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// Parentheses inside the longer names follow the same rule: "(at torsion)" ends the
        /// property name as __at_torsion_.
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
        /// This column and the next differ only by "sup" and "inf" in their attribute text. The
        /// property names keep that difference, so each attribute must stay with its own property
        /// or the two values would load swapped.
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
        /// In "Wy-pl", the hyphen becomes a single underscore in the property name.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The first nineteen language columns, Deutsch through Romanian, have StringLength(64).
        /// None has a Column attribute, so each maps by its property name.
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
        /// The last six language columns, SpanishAmericas through BrazilPortuguese, allow 255
        /// characters. A 100-character name passes validation here but fails in Deutsch or any
        /// other 64-character column.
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
    /// Has the same members, attributes and lengths as EXT_GUS_IKAC2093. A change to one class's
    /// columns has to be copied to the others by hand.
    /// </summary>
    public class EXT_GUS_IPAC4093
    {
        /// <summary>
        /// The same two-part key as the first class, with StandardName at Order 0 and SectionName
        /// at Order 1.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(255)]
        public string StandardName { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(255)]
        public string SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Column attributes and property names match the first class one for one, so the same
        /// underscore pattern applies.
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

        public double? r2 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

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

        /// <summary>
        /// The sup and inf moduli are again kept apart only by their attribute text.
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
        /// The language columns repeat the split of the first class: nineteen at 64 characters,
        /// then six at 255.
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
    /// A third class with the same shape as the two above, again keyed on StandardName and
    /// SectionName.
    /// </summary>
    public class EXT_GUS_ISAC2093
    {
        /// <summary>
        /// Key order 0 for StandardName and 1 for SectionName, matching the other two classes.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(255)]
        public string StandardName { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(255)]
        public string SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Nullable profile dimensions, mapped through Column attributes in the same way as above.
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

        public double? r2 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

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
        /// The last numeric column, mapped through its attribute like the others, with the "="
        /// rendered as three underscores.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The 64-character language columns begin here, as in the other two classes.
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
        /// The 255-character language columns begin here and run to the end of the class.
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
        /// BrazilPortuguese is the last property, capped at 255 characters like the five before it.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
