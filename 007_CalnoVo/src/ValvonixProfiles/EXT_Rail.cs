/*
 * Holds one row of a cross-section table as a data-annotated entity with no behaviour, keyed by
 * SectionName. Its dimensions use short names such as h1 to h3, b1 to b3 and f1 to f3, which map
 * straight to same-named columns. Descriptive column names still go through Column attributes,
 * with spaces, parentheses and symbols turned into underscores in the property names. The
 * section-property and language columns match EXT_Poland_Z and EXT_Pruszynski_C in name, type and
 * length cap.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// No constructor is declared, so rows are created with the default one and filled through the
    /// public setters.
    /// </summary>
    public class EXT_Rail {
        [StringLength(255)]
        public string StandardName { get; set; }


        /// <summary>
        /// Key makes SectionName the primary key, so it must be unique per row; the other strings
        /// carry only length caps.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }


        /// <summary>
        /// Standards and Reserved are nullable, so an empty cell is null, not zero.
        /// </summary>
        public int? Standards { get; set; }


        public int? Reserved { get; set; }


        [StringLength(15)]
        public string OwnerText { get; set; }


        /// <summary>
        /// h1 through k have no Column attribute, so the property name is the column name, and
        /// renaming one changes the column it maps to.
        /// </summary>
        public double? h1 { get; set; }


        public double? h2 { get; set; }


        public double? h3 { get; set; }


        public double? b1 { get; set; }


        public double? b2 { get; set; }


        public double? b3 { get; set; }


        public double? f1 { get; set; }


        public double? f2 { get; set; }


        public double? f3 { get; set; }


        public double? k { get; set; }


        /// <summary>
        /// "EX (ey)" here and "EX (ez)" further down share the symbol EX and differ only in the
        /// bracket, giving EX__ey_ and EX__ez_.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }


        public double? r { get; set; }


        /// <summary>
        /// "A (F)" becomes A__F_: the space and both parentheses each turn into one underscore.
        /// </summary>
        [Column("A (F)")]
        public double? A__F_ { get; set; }


        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }


        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }


        /// <summary>
        /// U and G are bare column names here, where EXT_Poland_Z maps them to "U (Lateral
        /// surface)" and "G (weight per meter)".
        /// </summary>
        public double? U { get; set; }


        public double? G { get; set; }


        [Column("Profile type")]
        public double? Profile_type { get; set; }


        public double? w2 { get; set; }


        public double? w3 { get; set; }


        /// <summary>
        /// C__H3 maps to the column "__H3". The property name does not follow from the column text
        /// by the underscore rule used elsewhere, so this attribute is the only link and must be
        /// kept if either side is renamed.
        /// </summary>
        [Column("__H3")]
        public double? C__H3 { get; set; }


        public double? H4 { get; set; }


        /// <summary>
        /// " = " in the column name becomes three underscores in the property, so "A = Sectional
        /// Area" maps to A___Sectional_Area.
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
        /// The sup and inf columns share the symbol Wy and differ only in one word, so their two
        /// properties must stay distinct.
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
        /// Per-language names follow, each nullable and capped at 64 characters.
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
        /// From SpanishAmericas on, the language columns allow 255 characters instead of 64.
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
