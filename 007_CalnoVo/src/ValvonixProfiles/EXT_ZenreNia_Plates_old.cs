/*
 * Holds one row of a table of section values as a plain property bag with no methods and no logic
 * of its own. The attributes carry all the mapping rules. Key picks the primary key, and Column
 * ties a property to a database column whose name contains spaces, brackets or symbols.
 * StringLength caps text values for validation and for schema size. Properties without a Column
 * attribute map to a column with the same name as the property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// No Table attribute is given, so the table these rows come from is set by the conventions or
    /// configuration of whatever maps this class.
    /// </summary>
    public class EXT_ZenreNia_Plates_old
    {
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName alone is the primary key, so every row needs a distinct, non-null
        /// SectionName of at most 255 characters. StandardName is not part of the key, so two rows
        /// that share a SectionName but differ in StandardName are not told apart by the key.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        public Nullable<int> Standards { get; set; }

        public Nullable<int> Reserved { get; set; }

        /// <summary>
        /// OwnerText has a much tighter cap than the other text fields: a value longer than 15
        /// characters fails StringLength validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// h and b have no Column attribute, so they map to columns named exactly h and b. Renaming
        /// either property changes the column it reads.
        /// </summary>
        public Nullable<double> h { get; set; }

        public Nullable<double> b { get; set; }

        /// <summary>
        /// Every double is Nullable, so a missing value arrives as null rather than 0. Code that
        /// reads these must check HasValue, because treating null as zero puts a real-looking 0 in
        /// place of an unknown value.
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

        [Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }

        /// <summary>
        /// Each property name is its column text with every character that is not allowed in an
        /// identifier turned into an underscore. For example, "Yg = y - Gravity center" becomes Yg,
        /// three underscores for " = ", y, three more for " - ", then Gravity_center. Only the
        /// Column string decides the mapping, so it must match the database name exactly, spaces
        /// included.
        /// </summary>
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
        /// This column and the next differ only in sup and inf. Swapping the two Column strings
        /// would quietly load each value into the other property.
        /// </summary>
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

        [Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The language columns from Deutsch to Romanian are capped at 64 characters. Those from
        /// SpanishAmericas onward allow 255, so a name that passes in one group can fail validation
        /// in the other.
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
