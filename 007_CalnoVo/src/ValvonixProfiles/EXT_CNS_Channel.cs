/*
 * Describes one row of a section-profile table as a plain class with no logic. Attributes drive
 * the mapping: [Key] marks the primary key, [StringLength] caps text columns at 255 characters,
 * and [Column] binds a property to a stored column whose name holds spaces, brackets or equals
 * signs. Every numeric column is a nullable double, so an empty cell reads as null, not zero, and
 * callers must check for a value before using it. One instance carries the dimensions, the section
 * properties and the text columns together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_CNS_Channel
    {
        /// <summary>
        /// StandardName is the primary key here, so each row needs a distinct, non-null
        /// StandardName. Two rows sharing one would be treated as the same entity. SectionName
        /// below is ordinary data and may repeat.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string StandardName { get; set; }
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved carry no Column attribute, so they bind to columns of exactly
        /// these names, and an empty cell gives null.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        [StringLength(255)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Each property name is its column name with every space, bracket or other non-identifier
        /// character turned into an underscore, so "h (Profile height)" becomes h__Profile_height_.
        /// The Column string, not the property name, decides the mapping. A property can be renamed
        /// freely, but the string must match the stored name character for character.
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
        /// EY__ex_ reads the column "EY (ex)", while the EY property further down reads a separate
        /// column named just EY, so the two hold distinct values.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// r2 and r3 have no Column attribute and so bind to columns named exactly r2 and r3.
        /// </summary>
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        /// <summary>
        /// EY and U rely on the naming convention and map to columns with the same names.
        /// </summary>
        public double? EY { get; set; }
        public double? U { get; set; }
        /// <summary>
        /// The weight column here is named "G (kg per meter)", not "G (weight per meter)" as in the
        /// other two classes, so a Column string copied between them would point at a column this
        /// table lacks.
        /// </summary>
        [Column("G (kg per meter)")]
        public double? G__kg_per_meter_ { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        /// <summary>
        /// From here on, columns are named "symbol = description", and each space-equals-space run
        /// becomes three underscores: "A = Sectional Area" maps to A___Sectional_Area.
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
        /// The sup and inf pairs differ only by that word inside the Column string. Each attribute
        /// must keep its own wording, or two properties would target one column.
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
        /// Every text column from here to the end follows one pattern. Each is a nullable string
        /// mapped by property name and capped at 255 characters, so an unset value stays null and a
        /// longer one exceeds the declared limit.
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
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
