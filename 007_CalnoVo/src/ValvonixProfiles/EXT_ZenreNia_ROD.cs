/*
 * Holds one row of a table of section values as a plain property bag with no methods or logic. It
 * pairs two generic parameters with the usual set of optional section properties and a display
 * name for each language. The attributes do all the mapping. Key selects the primary key, Column
 * binds properties to database columns whose names contain spaces, brackets or symbols, and
 * StringLength limits text length for validation and schema. Properties lacking Column map to a
 * same-named column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// With no Table attribute, the name of the table behind this class comes from the mapping's
    /// conventions or configuration.
    /// </summary>
    public class EXT_ZenreNia_ROD
    {
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName is the only key column, so it must be unique, non-null and at most 255
        /// characters long. Rows that share a SectionName clash on the key even when their
        /// StandardName differs.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        public Nullable<int> Standards { get; set; }

        public Nullable<int> Reserved { get; set; }

        /// <summary>
        /// OwnerText is limited to 15 characters. Anything longer fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Parameter1 and Parameter2 have no Column attribute, so they read columns with exactly
        /// these names.
        /// </summary>
        public Nullable<double> Parameter1 { get; set; }

        public Nullable<double> Parameter2 { get; set; }

        /// <summary>
        /// All doubles are Nullable, so an empty column gives null, not 0. Readers must test
        /// HasValue before using a value, or an unknown quantity turns into a zero.
        /// </summary>
        [Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }

        /// <summary>
        /// These map to the columns "EX (ey)" and "EY (ex)". The Column text, not the property
        /// name, decides which column is read, so it must match the database character for
        /// character.
        /// </summary>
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
        /// The property name is the column text with every non-identifier character replaced by an
        /// underscore. For example, "Ix = x - Moment of inertia (at torsion)" gives Ix, three
        /// underscores for " = ", x, three for " - ", then Moment_of_inertia, two for " (",
        /// at_torsion, and one for the closing bracket.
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

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// This column and the next differ only by sup and inf. Swapping their Column strings would
        /// move each value into the other property with no error.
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
        /// The hyphen in "Wy-pl" becomes a single underscore, which gives Wy_pl, while the spaced "
        /// = " and " - " each become three underscores.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Deutsch to Romanian allow at most 64 characters, and SpanishAmericas to BrazilPortuguese
        /// allow 255. A name that passes validation in the later group can fail in the earlier one.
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
}
