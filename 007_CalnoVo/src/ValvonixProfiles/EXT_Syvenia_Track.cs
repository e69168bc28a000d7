/*
 * Maps a row of a third profile table onto a plain class with the same column naming as the Stud
 * class, but with different types. Standards, Reserved and SortOrder are nullable doubles.
 * OwnerText and every language column except Romanian allow 255 characters. "A = Sectional Area"
 * and all the section characteristics are held as strings of up to 255 characters instead of
 * numbers, so any arithmetic on them first needs a parse that copes with null, empty or
 * non-numeric text. Properties bind by column name, so their order here, which differs from the
 * sibling classes, does not change which column each one reads.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// The class is a plain property bag with the single key below and no computed members.
    /// </summary>
    public class EXT_Syvenia_Track
    {
        // -------------------- Heading columns --------------------

        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// [Key] on SectionName makes it the only row identity, so section names must not repeat
        /// across standards in this table.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are double? here, while the Sigma and Stud classes use int?, so
        /// code that handles all three classes must convert between the types.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }

        /// <summary>
        /// OwnerText takes up to 255 characters here, against 15 in the other two classes.
        /// </summary>
        [StringLength(255)]
        public string OwnerText { get; set; }

        // -------------------- Dimensions --------------------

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

        /// <summary>
        /// "H1 (r3)" names one column; r1 (r) and r2 below are separate columns.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// "A(F) Area" is numeric (double?), while "A = Sectional Area" further down is a string,
        /// so the two areas need different handling.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        public double? H2 { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// r2 has no Column attribute, so its column is spelled exactly r2.
        /// </summary>
        public double? r2 { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        /// <summary>
        /// H3 sits between w1 and w2 here; binding goes by the Column text, so this order does not
        /// change which value each property gets.
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// The sectional area is text of at most 255 characters, so it must be parsed before use.
        /// With double.Parse or TryParse under the current culture, "1.5" and "1,5" can read
        /// differently.
        /// </summary>
        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string A___Sectional_Area { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// SortOrder is a nullable double here, not an int, so sort keys can be fractional and rows
        /// may lack one.
        /// </summary>
        public double? SortOrder { get; set; }

        // -------------------- Section Characteristics --------------------

        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary>
        /// Yg and every section characteristic below it are strings of up to 255 characters. A row
        /// may hold null, empty or non-numeric text in any of them independently, so each needs its
        /// own parse check.
        /// </summary>
        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string Zg___z___Gravity_center { get; set; }

        [Column("Iy = y - Moment of inertia")]
        [StringLength(255)]
        public string Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        [StringLength(255)]
        public string Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string Avz___Shear_area { get; set; }

        /// <summary>
        /// The torsion modulus follows the same naming rule as Ix: " (at torsion)" becomes
        /// __at_torsion_ at the end of the property name.
        /// </summary>
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        [Column("Wy = y sup - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// Iw comes before the plastic moduli here, unlike in the sibling classes. The column name,
        /// not the position, decides the binding.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The hyphen in "Wy-pl" and "Wz-pl" becomes a single underscore, like everywhere else in
        /// these classes.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string Wz_pl___z___plastic_section_modulus { get; set; }

        // -------------------- Language Data --------------------

        [StringLength(255)] public string Deutsch { get; set; }
        /// <summary>
        /// English through Indian, along with Deutsch above, allow 255 characters here, while the
        /// Sigma and Stud classes allow 64.
        /// </summary>
        [StringLength(255)] public string English { get; set; }
        [StringLength(255)] public string Nederlands { get; set; }
        [StringLength(255)] public string Francais { get; set; }
        [StringLength(255)] public string Cesky { get; set; }
        [StringLength(255)] public string Russian { get; set; }
        [StringLength(255)] public string Polish { get; set; }
        [StringLength(255)] public string USFrench { get; set; }
        [StringLength(255)] public string USEnglish { get; set; }
        [StringLength(255)] public string EnglishInternational { get; set; }
        [StringLength(255)] public string Spanish { get; set; }
        [StringLength(255)] public string Italian { get; set; }
        [StringLength(255)] public string Chinese { get; set; }
        [StringLength(255)] public string Japanese { get; set; }
        [StringLength(255)] public string Greek { get; set; }
        [StringLength(255)] public string SouthAfrica { get; set; }
        [StringLength(255)] public string Portuguese { get; set; }
        [StringLength(255)] public string Indian { get; set; }
        /// <summary>
        /// Romanian is the only language column here capped at 64 characters, so a name that fits
        /// in every other language column can still fail validation here.
        /// </summary>
        [StringLength(64)] public string Romanian { get; set; }

        /// <summary>
        /// The last six language columns keep the same 255-character limit as in the sibling
        /// classes.
        /// </summary>
        [StringLength(255)] public string SpanishAmericas { get; set; }
        [StringLength(255)] public string Hungarian { get; set; }
        [StringLength(255)] public string TraditionalChinese { get; set; }
        [StringLength(255)] public string Bulgarian { get; set; }
        [StringLength(255)] public string Turkish { get; set; }
        [StringLength(255)] public string BrazilPortuguese { get; set; }
    }
}
