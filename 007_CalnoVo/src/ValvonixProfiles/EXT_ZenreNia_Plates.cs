/*
 * Represents one row of a section-property table as a plain class with no methods. Each
 * auto-property stands for one column. Key makes SectionName the primary key, Column supplies
 * stored names containing spaces or symbols, and StringLength bounds the text columns. All
 * properties except SectionName are nullable. The geometry columns are narrower than in the
 * L-section classes, with just h and b ahead of the area and section values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_ZenreNia_Plates
    {
        /// <summary>
        /// StandardName is optional, limited to 255 characters and not part of the key.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; } // Varchar(255)
        /// <summary>
        /// SectionName is the sole key and the sole non-nullable column, so each row must carry a
        /// distinct value of up to 255 characters.
        /// </summary>
        [StringLength(255), Key]
        public string SectionName { get; set; } // PK Varchar(255)
        /// <summary>
        /// Standards and Reserved read as null, not 0, when the column is empty.
        /// </summary>
        public int? Standards { get; set; } // Int
        public int? Reserved { get; set; } // Int
        /// <summary>
        /// Validation rejects an OwnerText longer than 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; } // Varchar(15)
        /// <summary>
        /// h and b carry no Column attribute, so they map to columns named exactly h and b.
        /// </summary>
        public double? h { get; set; } // Real
        public double? b { get; set; } // Real
        /// <summary>
        /// The property name is the Column string with the brackets and space turned into
        /// underscores: "A(F) Area" gives A_F__Area.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; } // Real
        /// <summary>
        /// This class has no plain EX or EY columns, so "EX (ey)" and "EY (ex)" are its only EX and
        /// EY values.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; } // Real
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; } // Real
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; } // Real
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; } // Real
        /// <summary>
        /// " = " and " - " each become three underscores, so "Zg = z - Gravity center" maps to
        /// Zg___z___Gravity_center. Editing the Column string, not the property name, changes which
        /// column is used.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; } // Real
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; } // Real
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; } // Real
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; } // Real
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; } // Real
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; } // Real
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; } // Real
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; } // Real
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; } // Real
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; } // Real
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; } // Real
        /// <summary>
        /// The sup and inf columns of Wy and Wz are told apart only by that word in their Column
        /// strings.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } // Real
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } // Real
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } // Real
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } // Real
        /// <summary>
        /// The unspaced hyphen in "Wy-pl" becomes one underscore.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; } // Real
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; } // Real
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; } // Real
        /// <summary>
        /// The language columns allow 64 characters each from Deutsch through Romanian.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? English { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Nederlands { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Francais { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Cesky { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Russian { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Polish { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? USFrench { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? USEnglish { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? EnglishInternational { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Spanish { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Italian { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Chinese { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Japanese { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Greek { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? SouthAfrica { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Portuguese { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Indian { get; set; } // Varchar(64)
        [StringLength(64)]
        public string? Romanian { get; set; } // Varchar(64)
        /// <summary>
        /// From SpanishAmericas onward, the language columns allow 255 characters.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; } // Varchar(255)
        [StringLength(255)]
        public string? Hungarian { get; set; } // Varchar(255)
        [StringLength(255)]
        public string? TraditionalChinese { get; set; } // Varchar(255)
        [StringLength(255)]
        public string? Bulgarian { get; set; } // Varchar(255)
        [StringLength(255)]
        public string? Turkish { get; set; } // Varchar(255)
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; } // Varchar(255)

    }
}
