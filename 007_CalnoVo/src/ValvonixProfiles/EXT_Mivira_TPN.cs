/*
 * Holds one row of a second cross-section table as plain properties with no behaviour. SectionName
 * is the key, strings are length-capped, and every number is nullable, so absent cells stay null
 * instead of becoming 0. The bracketed Column strings tie properties to column names containing
 * spaces and symbols, so that string, not the property name, decides which column is read. Values
 * run from measured geometry to computed section values to per-language text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Same layout as EXT_Mivira_TH except for the geometry block. This table has a single width
    /// column, b, and separate radius, height and width columns for the lower and upper parts.
    /// </summary>
    public class EXT_Mivira_TPN
    {
        /// <summary>
        /// StandardName carries no key and no Required attribute, so rows may share it or leave it
        /// null.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// SectionName is the sole key. A second row with a name already present is a key clash
        /// even if its StandardName differs.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved read as null when the cell is empty, so check HasValue or use
        /// GetValueOrDefault before treating them as numbers.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText allows at most 15 characters.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        /// <summary>
        /// The overall width lives only in this b column. EXT_Mivira_TH uses bup__Profile_width_
        /// and bdown__Profile_width_ instead, so values cannot be copied between the two classes by
        /// matching property names.
        /// </summary>
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }

        public double? ex { get; set; }

        public double? ey { get; set; }

        /// <summary>
        /// The down set is listed before the up set, and both run radius, height, width in the same
        /// order, so r1down lines up with r1up and b2down with b2up.
        /// </summary>
        public double? r1down { get; set; }

        public double? r2down { get; set; }

        public double? r3down { get; set; }

        public double? h1down { get; set; }

        public double? h2down { get; set; }

        public double? h3down { get; set; }

        public double? b1down { get; set; }

        public double? b2down { get; set; }

        public double? r1up { get; set; }

        public double? r2up { get; set; }

        public double? r3up { get; set; }

        public double? h1up { get; set; }

        public double? h2up { get; set; }

        public double? h3up { get; set; }

        public double? b1up { get; set; }

        public double? b2up { get; set; }

        /// <summary>
        /// A(F), EX (ez) and EY (ex) bind by their bracketed names, and the ex and ey properties
        /// above are different columns.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }

        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        public double? U { get; set; }

        public double? G { get; set; }

        /// <summary>
        /// Profile type is stored as a double, so a value of 3 arrives as 3.0 and must be cast
        /// before it can index an array or become an enum value.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? w1 { get; set; }

        public double? w2 { get; set; }

        /// <summary>
        /// The computed values follow w3 directly, with no trailing r1 to r3 as in EXT_Mivira_TH.
        /// </summary>
        public double? w3 { get; set; }

        /// <summary>
        /// Area, centre of gravity, inertia and moduli are all nullable, so a profile entered with
        /// geometry only loads without error and reads these as null.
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
        /// The four elastic-modulus column names differ only by y or z and by sup or inf after the
        /// shared prefix, so dropping one of those words would make two mappings point to the same
        /// column.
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
        /// The language columns up to Romanian are capped at 64 characters.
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
        /// From SpanishAmericas on, the cap is 255, so text from any earlier language column always
        /// fits here.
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
