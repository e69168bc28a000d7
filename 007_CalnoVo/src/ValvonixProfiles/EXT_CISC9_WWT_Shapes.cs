/*
 * Maps one row of a steel section table onto a plain property bag that holds a section's
 * identifying text, its dimensions, its section properties and a set of language-named text
 * columns. Every value type is nullable, so empty cells load as null instead of failing. No method
 * holds logic. The data annotations set the mapping: [Key] makes SectionName the row identity,
 * [Column] ties a property to a column name containing spaces or punctuation, and [StringLength]
 * caps text length for validation and schema. No property reads another, so they can be set in any
 * order.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_CISC9_WWT_Shapes
    {
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName, not StandardName, is the primary key. Every row needs a distinct, non-null
        /// section name, and two records with the same name cannot both be stored or tracked as
        /// separate entities.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are double? here but int? in the other two section types, so code
        /// that copies values between these row types must convert them.
        /// </summary>
        public double? Standards { get; set; }

        public double? Reserved { get; set; }

        [StringLength(255)]
        public string OwnerText { get; set; }

        /// <summary>
        /// A C# identifier cannot contain spaces or brackets, so [Column] keeps the exact column
        /// name and the property puts an underscore for each such character. For example, "h
        /// (Profile height)" becomes h, then _ for the space, _ for "(", then Profile_height, then
        /// _ for ")", giving h__Profile_height_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// r2 and r3 have no [Column], so by convention they map to columns of the same name.
        /// Renaming either property changes the column it expects.
        /// </summary>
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

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// The same rule covers "=": in "A = Sectional Area", the space, "=" and space become three
        /// underscores, giving A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// Ix is int?, unlike its double? neighbours, and so are Iyz, Alpha, Avy, Wx, Wy inf, Wz
        /// inf, both plastic moduli and Iw below. These can hold only whole numbers or null, and a
        /// column value with a fraction cannot be stored in them without conversion.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public int? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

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

        /// <summary>
        /// The sup and inf columns differ only by that word, and the property names keep it as
        /// y_sup and y_inf so the two identifiers stay distinct.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public int? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public int? Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        public int? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public int? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public int? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here to the end, each property is a language-named text column capped at 255
        /// characters. None has [Column], so each property name must equal its column name exactly.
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
