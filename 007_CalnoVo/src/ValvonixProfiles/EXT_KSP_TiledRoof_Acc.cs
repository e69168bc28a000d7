/*
 * Holds one row of a profile table with the same set of columns, names and text limits as the TC
 * row. That set covers dimensions, radii, hole spacings, slopes, section properties and language
 * names. The two classes are kept separately, so a column added or renamed in one does not appear
 * in the other. Only attributes shape the mapping, and all members are nullable, so an empty cell
 * reads back as null and every value can be absent on its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    //https://www.intergraph.com/technical-documentation/Intergraph-CADWorx/14-CADWorx-Structure/Intergraph-CADWorx-Structure-Help/AdvancedSteelProfilesTable.htm
    public class EXT_KSP_TiledRoof_Acc
    {
        /// <summary>
        /// A validator flags text longer than 255 characters instead of cutting it, and a null name
        /// passes.
        /// </summary>
        [StringLength(255)]   // VARCHAR(255)
        public string? StandardName { get; set; }

        /// <summary>
        /// Key makes SectionName the row's identity, so updates and lookups by key depend on
        /// section names being distinct.
        /// </summary>
        [Key]
        [StringLength(255)]   // VARCHAR(255)
        public string? SectionName { get; set; }

        /// <summary>
        /// These integers pass through unchanged; nothing in the class limits or interprets them.
        /// </summary>
        public int? Standards { get; set; }        // INTEGER
        public int? Reserved { get; set; }         // INTEGER

        /// <summary>
        /// The 15-character limit applies to owner text only.
        /// </summary>
        [StringLength(15)]    // VARCHAR(15)
        public string? OwnerText { get; set; }

        /// <summary>
        /// The Column string is matched as the real column name; in the property name every space
        /// and parenthesis becomes an underscore, so "b (Profile width)" gives b__Profile_width_.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// This web thickness column and the later "ts (s)" column are distinct, and each keeps its
        /// own value.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        public double? r2 { get; set; }

        /// <summary>
        /// "EX (ey)" and "EY (ex)" are separate from the plain EX and EY columns below, so each
        /// pair holds two independent values.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// Each flange-hole column is its own nullable value, so a row may fill some and leave the
        /// rest null.
        /// </summary>
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// "A(F) Area" and "A = Sectional Area" are two different columns.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// EX and EY carry no Column attribute and map to columns of exactly those names.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        [Column("ts (s)")]
        public double? ts__s_ { get; set; }

        /// <summary>
        /// The profile type comes back as a nullable double, so code comparing it must handle null
        /// and numeric values, not text.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// Renaming H1__r3_ is harmless to the mapping; changing the string "H1 (r3)" is not.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// H2 and c map by their own property names.
        /// </summary>
        public double? H2 { get; set; }
        public double? c { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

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
        /// The sup and inf moduli differ by a single word, and both are double?, so an accidental
        /// swap compiles and exchanges the values.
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
        /// Each language column can be null independently, and this group allows 64 characters.
        /// </summary>
        [StringLength(64)]   // VARCHAR(64)
        public string? Deutsch { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? English { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Nederlands { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Francais { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Cesky { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Russian { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Polish { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? USFrench { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? USEnglish { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? EnglishInternational { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Spanish { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Italian { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Chinese { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Japanese { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Greek { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? SouthAfrica { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Portuguese { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Indian { get; set; }

        [StringLength(64)]   // VARCHAR(64)
        public string? Romanian { get; set; }

        /// <summary>
        /// From here the language columns allow 255 characters rather than 64, so the limit is set
        /// per column, not for the whole group.
        /// </summary>
        [StringLength(255)]  // VARCHAR(255)
        public string? SpanishAmericas { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? Hungarian { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? TraditionalChinese { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? Bulgarian { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? Turkish { get; set; }

        [StringLength(255)]  // VARCHAR(255)
        public string? BrazilPortuguese { get; set; }
    }
}
