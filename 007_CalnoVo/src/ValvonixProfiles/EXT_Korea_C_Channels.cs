/*
 * Maps one row of the channel-section table onto a property bag whose data annotations supply each
 * stored column name, the text length limits and SectionName as key. Unlike the CT table, every
 * dimension and section property here is a nullable double, and Standards, Reserved and SortOrder
 * are nullable ints, so values are ready for arithmetic but may be null. The closing block holds
 * one text column per language: the first nineteen are capped at 64 characters and the last six at
 * 255.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Korea_C_Channels
    {
        [StringLength(255)]
        public string StandardName { get; set; } = null!;
        /// <summary>
        /// SectionName is the only key, so section names must be unique across the whole table
        /// regardless of StandardName.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;
        /// <summary>
        /// Nullable ints: a missing value reads as null, not zero, whereas the CT table uses
        /// doubles for these same two columns.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText is limited to 15 characters, far shorter than the other text columns, so
        /// longer values fail StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; } = null!;
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// Property order does not decide the mapping: each property is tied to its column by name,
        /// so EY (ex) can sit ahead of H1 and H2.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        /// <summary>
        /// H1 and H2 have no Column attribute, so their property names are used directly as column
        /// names.
        /// </summary>
        public double? H1 { get; set; }
        public double? H2 { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        /// <summary>
        /// EY1 (ex) is a separate column from EY (ex) above, and the two are held as independent
        /// nullable values.
        /// </summary>
        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        public double? r2 { get; set; }
        /// <summary>
        /// Profile type is numeric here but text in the CT table, so code that compares types
        /// across the two must convert one side.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        /// <summary>
        /// Column text is matched exactly, parentheses and spaces included, so "c (Flange
        /// thickness)" here is a different column name from the bare "c" in the CT table.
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
        /// SortOrder is an int here, so ordering by it is numeric (2 before 10), unlike the CT
        /// table's text SortOrder, where "10" sorts before "2".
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
        /// As with the other columns, "Wy-pl" loses its hyphen to an underscore, and each plastic
        /// modulus is a nullable double that may be absent.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The first nineteen language columns are capped at 64 characters, so a value longer than
        /// that fails validation here even though the CT table accepts up to 255.
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; } = null!;
        [StringLength(64)]
        public string English { get; set; } = null!;
        [StringLength(64)]
        public string Nederlands { get; set; } = null!;
        [StringLength(64)]
        public string Francais { get; set; } = null!;
        [StringLength(64)]
        public string Cesky { get; set; } = null!;
        [StringLength(64)]
        public string Russian { get; set; } = null!;
        [StringLength(64)]
        public string Polish { get; set; } = null!;
        [StringLength(64)]
        public string USFrench { get; set; } = null!;
        [StringLength(64)]
        public string USEnglish { get; set; } = null!;
        [StringLength(64)]
        public string EnglishInternational { get; set; } = null!;
        [StringLength(64)]
        public string Spanish { get; set; } = null!;
        [StringLength(64)]
        public string Italian { get; set; } = null!;
        [StringLength(64)]
        public string Chinese { get; set; } = null!;
        [StringLength(64)]
        public string Japanese { get; set; } = null!;
        [StringLength(64)]
        public string Greek { get; set; } = null!;
        [StringLength(64)]
        public string SouthAfrica { get; set; } = null!;
        [StringLength(64)]
        public string Portuguese { get; set; } = null!;
        [StringLength(64)]
        public string Indian { get; set; } = null!;
        [StringLength(64)]
        public string Romanian { get; set; } = null!;
        /// <summary>
        /// From SpanishAmericas onward the limit rises to 255 characters, so the cap depends on
        /// which language column a value goes into.
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; } = null!;
        [StringLength(255)]
        public string Hungarian { get; set; } = null!;
        [StringLength(255)]
        public string TraditionalChinese { get; set; } = null!;
        [StringLength(255)]
        public string Bulgarian { get; set; } = null!;
        [StringLength(255)]
        public string Turkish { get; set; } = null!;
        [StringLength(255)]
        public string BrazilPortuguese { get; set; } = null!;
    }
}
