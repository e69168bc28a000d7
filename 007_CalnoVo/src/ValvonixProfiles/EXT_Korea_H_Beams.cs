/*
 * Describes one row of an H-beam section table as a plain data class; data-annotation attributes
 * give the key, the database column names and the maximum text lengths. There is no logic: each
 * property is read and written directly. Every value, including dimensions and section properties,
 * is held as a string of at most 255 characters. Callers that need numbers must parse them, and a
 * column with no value maps to null.
 */
using CalnoVo.ValvonixProfiles;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// The class has no constructor or checks of its own, so the StringLength limits apply only
    /// where something runs data-annotation validation or builds the schema from these attributes.
    /// </summary>
    public class EXT_Korea_H_Beams
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        /// <summary>
        /// SectionName alone is the primary key, so every row needs a distinct, non-null section
        /// name. StandardName is not part of the key, so one section name cannot appear twice here
        /// even under two different standards.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are text here, while the I-beam class maps the same column names
        /// to double?, so code shared by both classes must convert them.
        /// </summary>
        [StringLength(255)]
        public string Standards { get; set; }
        [StringLength(255)]
        public string Reserved { get; set; }
        [StringLength(255)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The Column string is the real column name, with spaces and parentheses that a C#
        /// identifier cannot hold. Renaming the property keeps the mapping, but editing the string
        /// points it at a different column.
        /// </summary>
        [StringLength(255)]
        [Column("h (Profile height)")]
        public string h__Profile_height_ { get; set; }
        /// <summary>
        /// Because dimensions are stored as text, ordering compares characters: "100" sorts before
        /// "20" since '1' precedes '2'. Parse a value before sorting it numerically or doing
        /// arithmetic with it.
        /// </summary>
        [StringLength(255)]
        [Column("b (Profile width)")]
        public string b__Profile_width_ { get; set; }
        [StringLength(255)]
        [Column("ts (s) Web thickness")]
        public string ts__s__Web_thickness { get; set; }
        [StringLength(255)]
        [Column("tg (t) Flange thickness")]
        public string tg__t__Flange_thickness { get; set; }
        [StringLength(255)]
        [Column("r1 (r)")]
        public string r1__r_ { get; set; }
        /// <summary>
        /// With no Column attribute, r2 maps to a column named exactly r2; the same holds for H2, c
        /// and H4 below.
        /// </summary>
        [StringLength(255)]
        public string r2 { get; set; }
        [StringLength(255)]
        [Column("H3 (Flange slope)")]
        public string H3__Flange_slope_ { get; set; }
        [StringLength(255)]
        [Column("w1 (Flange holes)")]
        public string w1__Flange_holes_ { get; set; }
        [StringLength(255)]
        [Column("w2 (Flange holes)")]
        public string w2__Flange_holes_ { get; set; }
        [StringLength(255)]
        [Column("w3 (Flange holes)")]
        public string w3__Flange_holes_ { get; set; }
        [StringLength(255)]
        [Column("A(F) Area")]
        public string A_F__Area { get; set; }
        [StringLength(255)]
        [Column("EX (ey)")]
        public string EX__ey_ { get; set; }
        [StringLength(255)]
        [Column("EY (ex)")]
        public string EY__ex_ { get; set; }
        [StringLength(255)]
        [Column("U (Lateral surface)")]
        public string U__Lateral_surface_ { get; set; }
        [StringLength(255)]
        [Column("G (weight per meter)")]
        public string G__weight_per_meter_ { get; set; }
        [StringLength(255)]
        [Column("Profile type")]
        public string Profile_type { get; set; }
        [StringLength(255)]
        [Column("H1 (r3)")]
        public string H1__r3_ { get; set; }
        [StringLength(255)]
        public string H2 { get; set; }
        [StringLength(255)]
        public string c { get; set; }
        [StringLength(255)]
        public string H4 { get; set; }
        [StringLength(255)]
        [Column("A = Sectional Area")]
        public string A___Sectional_Area { get; set; }
        [StringLength(255)]
        [Column("Yg = y - Gravity center")]
        public string Yg___y___Gravity_center { get; set; }
        [StringLength(255)]
        [Column("Zg = z - Gravity center")]
        public string Zg___z___Gravity_center { get; set; }
        [StringLength(255)]
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [StringLength(255)]
        [Column("Iy = y - Moment of inertia")]
        public string Iy___y___Moment_of_inertia { get; set; }
        [StringLength(255)]
        [Column("Iz = z - Moment of inertia")]
        public string Iz___z___Moment_of_inertia { get; set; }
        [StringLength(255)]
        [Column("Iyz = Centrifugal Moment")]
        public string Iyz___Centrifugal_Moment { get; set; }
        [StringLength(255)]
        [Column("Alpha = angle of main inertia axis")]
        public string Alpha___angle_of_main_inertia_axis { get; set; }
        [StringLength(255)]
        [Column("Avy = Shear area")]
        public string Avy___Shear_area { get; set; }
        [StringLength(255)]
        [Column("Avz = Shear area")]
        public string Avz___Shear_area { get; set; }
        [StringLength(255)]
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// The sup and inf variants of Wy (and of Wz below) are separate columns whose names differ
        /// only in that word, so each needs its own property.
        /// </summary>
        [StringLength(255)]
        [Column("Wy = y sup - elastic section modulus")]
        public string Wy___y_sup___elastic_section_modulus { get; set; }
        [StringLength(255)]
        [Column("Wy = y inf - elastic section modulus")]
        public string Wy___y_inf___elastic_section_modulus { get; set; }
        [StringLength(255)]
        [Column("Wz = z sup - elastic section modulus")]
        public string Wz___z_sup___elastic_section_modulus { get; set; }
        [StringLength(255)]
        [Column("Wz = z inf - elastic section modulus")]
        public string Wz___z_inf___elastic_section_modulus { get; set; }
        [StringLength(255)]
        [Column("Wy-pl = y - plastic section modulus")]
        public string Wy_pl___y___plastic_section_modulus { get; set; }
        [StringLength(255)]
        [Column("Wz-pl = z - plastic section modulus")]
        public string Wz_pl___z___plastic_section_modulus { get; set; }
        [StringLength(255)]
        [Column("Iw = Sectorial moment of inertia")]
        public string Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// From here to the end no property has a Column attribute, so each maps to a column with
        /// the property's own name, as optional text of at most 255 characters.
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
