/*
 * Holds one row of a section-profile table with the same key, header, dimension, derived-value and
 * language layout as the HP class, filled and saved by a mapper that reads the DataAnnotations
 * attributes. It differs in which columns carry Column attributes: G, w1 to w3 and H3 bind to
 * plainly named columns here. All properties are nullable, so any value may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// With name-based binding, declaring tg after G here has no effect on which columns are read.
    /// </summary>
    public class EXT_AISC14_HSSRectangular
    {    
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName identifies the row, so two profiles sharing a section name can't both be
        /// stored under this key.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText is limited to 15 characters, far below the other header strings.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        // Section dimensions
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        /// <summary>
        /// The quoted names hold spaces and parentheses, which is why these dimensions need Column
        /// attributes; dropping one would bind the property to a column named exactly like it, such
        /// as b__Profile_width_.
        /// </summary>
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// r2, U, G, H2, c, w1 to w3, H3 and H4 have no attribute and bind to columns with their
        /// own names.
        /// </summary>
        public double? r2 { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        public double? U { get; set; }

        /// <summary>
        /// Unlike the HP class, which reads "G (kg per meter)", this G binds to a column named just
        /// G.
        /// </summary>
        public double? G { get; set; }

        /// <summary>
        /// This flange thickness reads "tg (t) Flange thickness", whereas the HSSSquare class reads
        /// a shorter "tg (t)" column through a property named tg__t_.
        /// </summary>
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        public double? c { get; set; }

        /// <summary>
        /// w1 to w3 and H3 read plain columns here, while the HP class binds suffixed "(Flange
        /// holes)" and "(Flange slope)" columns.
        /// </summary>
        public double? w1 { get; set; }

        public double? w2 { get; set; }

        public double? w3 { get; set; }

        public double? H3 { get; set; }

        public double? H4 { get; set; }

        // Calculated (static) dimensions
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        /// <summary>
        /// Derived values are stored alongside the dimensions rather than computed, so editing a
        /// dimension leaves them as they were.
        /// </summary>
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

        /// <summary>
        /// The sup and inf moduli live in separate columns whose names differ only by that word.
        /// </summary>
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

        // Languages
        [StringLength(64)]
        public string? Deutsch { get; set; }

        /// <summary>
        /// Names up to Romanian are capped at 64 characters; each language has its own column and
        /// none falls back to another.
        /// </summary>
        [StringLength(64)]
        public string? English { get; set; }

        [StringLength(64)]
        public string? Nederlands { get; set; }

        [StringLength(64)]
        public string? Francais { get; set; }

        [StringLength(64)]
        public string? Cesky { get; set; }

        [StringLength(64)]
        public string? Russian { get; set; }

        [StringLength(64)]
        public string? Polish { get; set; }

        [StringLength(64)]
        public string? USFrench { get; set; }

        [StringLength(64)]
        public string? USEnglish { get; set; }

        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        [StringLength(64)]
        public string? Spanish { get; set; }

        [StringLength(64)]
        public string? Italian { get; set; }

        [StringLength(64)]
        public string? Chinese { get; set; }

        [StringLength(64)]
        public string? Japanese { get; set; }

        [StringLength(64)]
        public string? Greek { get; set; }

        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        [StringLength(64)]
        public string? Portuguese { get; set; }

        [StringLength(64)]
        public string? Indian { get; set; }

        [StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// The last six name columns allow 255 characters.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [StringLength(255)]
        public string? Hungarian { get; set; }

        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [StringLength(255)]
        public string? Bulgarian { get; set; }

        [StringLength(255)]
        public string? Turkish { get; set; }

        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
