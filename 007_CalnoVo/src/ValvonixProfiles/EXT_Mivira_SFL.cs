/*
 * Maps one row of a second profile catalogue table onto a plain annotated object with no behavior.
 * SectionName is the key, and the other columns are nullable measurements and per-language text.
 * Columns whose names contain spaces or symbols are bound through Column attributes, and each
 * property name replaces those characters with underscores. The columns come in a different order
 * from EXT_Mivira_SF, which does not affect the mapping because columns are matched by name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Same catalogue layout as EXT_Mivira_SF, but in its own column set: there is no flange
    /// thickness tg, and the lip dimension appears as a plain c column.
    /// </summary>
    public class EXT_Mivira_SFL
    {
        /// <summary>
        /// StandardName is not part of the key, so several rows may share one standard name.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName alone is the primary key, so a context refuses to track two entities whose
        /// section names match.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// Two columns begin with "ts (s)": this one and the plain "ts (s)" further down. The
        /// trailing words are all that separate their property names, so they must not be merged.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// EX and EY have no Column attribute, so they map to plain EX and EY columns. These are
        /// distinct from "EX (ey)" and "EY (ex)" above, and reading the wrong property returns a
        /// different column's value.
        /// </summary>
        public double? EX { get; set; }

        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// Example: "ts (s)" gives ts, an underscore for the space, an underscore for the opening
        /// parenthesis, s, and an underscore for the closing parenthesis, which is ts__s_.
        /// </summary>
        [Column("ts (s)")]
        public double? ts__s_ { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// The equals-pattern names put three underscores between the symbol and the text, as in
        /// A___Sectional_Area from "A = Sectional Area". This is a different column from A(F) Area.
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
        /// The words sup and inf are the only difference between the paired Wy column names and
        /// between the paired Wz column names.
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

        /// <summary>
        /// Iw is the last measurement column, and everything after it is language text.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The first nineteen language columns, Deutsch through Romanian, are limited to 64
        /// characters and map by property name.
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
        /// SpanishAmericas and the five columns after it are limited to 255 characters.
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
