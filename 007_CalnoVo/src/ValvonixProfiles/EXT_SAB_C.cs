/*
 * Holds one row of a relational table as a plain entity with no behaviour of its own. Its
 * data-annotation attributes tell the mapper three things: which property is the key, which column
 * name each property binds to, and how long each text value may be. Values are copied in when a
 * row is read and copied out when it is saved, so every property keeps both a getter and a setter.
 * All numeric properties are nullable (double? or int?), so an empty cell comes back as null
 * rather than failing the read or turning into zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Where a Column attribute is present, its text must match the table's column name exactly,
    /// including spaces and brackets. Renaming the C# property keeps the mapping intact, but
    /// editing the attribute string binds the property to a different column.
    /// </summary>
    public class EXT_SAB_C
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName is the key, so a row is found, tracked and updated by this text alone. Two
        /// rows with the same SectionName cannot be tracked as separate entities in one context.
        /// </summary>
        [Key, StringLength(255)]
        public string? SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved have no Column attribute, so by convention they bind to columns
        /// with exactly these names.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Each property name is its column text with every space and bracket replaced by an
        /// underscore. For example, "h (Profile height)" becomes h, then "_" for the space and "_"
        /// for "(", then Profile_height, then "_" for ")", giving h__Profile_height_.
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
        /// <summary>
        /// H2 has no attribute and maps to a column named H2; r2 further down works the same way.
        /// </summary>
        public double? H2 { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// "A(F) Area" here and "A = Sectional Area" below are two separate columns, so setting one
        /// leaves the other unchanged.
        /// </summary>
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
        /// The "=" is replaced as well. "A = Sectional Area" therefore turns into A, then three
        /// underscores for the space, "=" and space, then Sectional_Area.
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
        /// The sup and inf columns differ only in one word of their text, so the property names
        /// keep that word to stay distinct.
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
        /// StringLength(64) caps each language text at 64 characters when the entity is validated.
        /// It is also used as the column's maximum length when a schema is generated from this
        /// class.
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
        /// <summary>
        /// USFrench and the other language properties declared as string without "?" are
        /// non-nullable references. When nullable reference types are enabled, EF Core treats such
        /// properties as required columns, whereas the string? ones may stay empty.
        /// </summary>
        [StringLength(64)]
        public string USFrench { get; set; }
        [StringLength(64)]
        public string USEnglish { get; set; }
        [StringLength(64)]
        public string EnglishInternational { get; set; }
        [StringLength(64)]
        public string? Spanish { get; set; }
        [StringLength(64)]
        public string? Italian { get; set; }
        [StringLength(64)]
        public string Chinese { get; set; }
        [StringLength(64)]
        public string? Japanese { get; set; }              
        [StringLength(64)]
        public string Greek { get; set; }
        [StringLength(64)]
        public string? SouthAfrica { get; set; }
        [StringLength(64)]
        public string? Portuguese { get; set; }
        [StringLength(64)]
        public string Indian { get; set; }
        [StringLength(64)]
        public string Romanian { get; set; }
        /// <summary>
        /// From SpanishAmericas to the end, the limit is 255 characters instead of 64, so these six
        /// columns take longer text.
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
