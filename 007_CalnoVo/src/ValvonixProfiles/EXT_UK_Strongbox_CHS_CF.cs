/*
 * Describes one row of a section-property table as a plain entity with no methods or logic: text
 * fields that identify the section, nullable numeric section values, and one name column per
 * language. How the row is stored comes entirely from attributes. [Key] makes SectionName the
 * primary key. [Column] binds properties to table columns whose names contain spaces and symbols.
 * [StringLength] caps text lengths for validation and for the schema. Every numeric member is a
 * nullable type, so an empty cell reads back as null rather than zero, and callers must check
 * HasValue before doing arithmetic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// This class and the RHS and SHS classes share the identification, section-property and
    /// language members, but this one has only Parameter1 and Parameter2 as shape inputs and no h,
    /// b, ts, r or H fields.
    /// </summary>
    public class EXT_UK_Strongbox_CHS_CF
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        
        /// <summary>
        /// Only SectionName is in the key, so two rows with the same SectionName under different
        /// StandardName values would clash as one entity; StandardName does not help tell them
        /// apart.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        
        /// <summary>
        /// These two ints have no Column attribute, so by convention they map to columns named
        /// exactly Standards and Reserved; null means the cell was empty, not zero.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        
        /// <summary>
        /// The 15-character cap is far tighter than the other text fields, so validation rejects a
        /// 16-character owner string that would fit anywhere else in this row.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }
        
        /// <summary>
        /// Parameter1 and Parameter2 have no Column attribute and bind to columns with their own
        /// property names; renaming them changes the column the mapping expects.
        /// </summary>
        public double? Parameter1 { get; set; }
        public double? Parameter2 { get; set; }
        
        /// <summary>
        /// Property names are the column names with every space, bracket, equals sign and hyphen
        /// replaced by an underscore, so "A(F) Area" becomes A_F__Area. The Column string is what
        /// binds to the table, so editing it breaks the mapping while renaming the property does
        /// not.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        /// <summary>
        /// In this class U and G carry descriptive column names, whereas the RHS and SHS classes
        /// map bare columns named U and G; queries that work across classes cannot share those
        /// column names.
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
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
        /// The sup and inf variants map to different columns even though both column names start
        /// "Wy = y"; the properties differ only in the sup/inf word, so take care not to swap them.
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
        /// The language columns from Deutsch to Romanian are capped at 64 characters, so a
        /// 65-character name fails validation; a null name passes, because StringLength does not
        /// check null.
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
        /// From SpanishAmericas on, the language columns allow 255 characters rather than 64, so
        /// the two groups of language fields follow different length rules.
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
