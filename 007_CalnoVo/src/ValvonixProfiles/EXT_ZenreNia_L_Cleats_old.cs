/*
 * Holds one row of a section-property table as a plain data class with no logic of its own. Each
 * auto-property is one column, and the data-annotation attributes carry the mapping: Key makes
 * SectionName the row identity, Column gives the stored name wherever it has spaces, brackets or
 * symbols that an identifier can't hold, and StringLength caps each text column. Every column
 * other than SectionName is nullable, so a row may leave any of them empty. The columns match
 * EXT_ZenreNia_L_Sections one for one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_ZenreNia_L_Cleats_old
    {
        /// <summary>
        /// StandardName is optional text of at most 255 characters and is not part of the key.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; } // Varchar(255)
        /// <summary>
        /// SectionName is the primary key and the only non-nullable column, so every row needs a
        /// distinct value of at most 255 characters.
        /// </summary>
        [StringLength(255), Key]
        public string SectionName { get; set; } // PK Varchar(255)
        /// <summary>
        /// Standards and Reserved are nullable ints, so a row with no value reads back as null
        /// rather than 0.
        /// </summary>
        public int? Standards { get; set; } // Int
        public int? Reserved { get; set; } // Int
        /// <summary>
        /// StringLength(15) makes validation reject an OwnerText of 16 or more characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; } // Varchar(15)
        /// <summary>
        /// The property name is the Column string with each character an identifier can't hold
        /// turned into an underscore. For "h (Profile height)", the space and "(" become two
        /// underscores and ")" becomes a trailing one, giving h__Profile_height_. The property can
        /// be renamed freely, but editing the Column string changes which column is read and
        /// written.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; } // Real
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; } // Real
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; } // Real
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; } // Real
        /// <summary>
        /// With no Column attribute, the property name is itself the column name, so r2 maps to a
        /// column named r2.
        /// </summary>
        public double? r2 { get; set; } // Real
        /// <summary>
        /// "EX (ey)" and "EY (ex)" are columns of their own, separate from the plain EX and EY
        /// columns below, and each pair is read and written independently.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; } // Real
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; } // Real
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; } // Real
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; } // Real
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; } // Real
        /// <summary>
        /// Here there is no space before the bracket, so "A(F) Area" becomes A, "(" as _, F, then
        /// ")" and the space as __, giving A_F__Area.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; } // Real
        public double? EX { get; set; } // Real
        public double? EY { get; set; } // Real
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; } // Real
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; } // Real
        /// <summary>
        /// "ts (s)" is a different column from "ts (s) Web thickness" above, and both are held in
        /// the same row.
        /// </summary>
        [Column("ts (s)")]
        public double? ts__s_ { get; set; } // Real
        [Column("Profile type")]
        public double? Profile_type { get; set; } // Real
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; } // Real
        public double? H2 { get; set; } // Real
        public double? c { get; set; } // Real
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; } // Real
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; } // Real
        /// <summary>
        /// In names of the form "X = text", the space, "=" and space become three underscores, so
        /// "A = Sectional Area" gives A___Sectional_Area. A " - " inside the name, as in the
        /// gravity-center columns, maps the same way.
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
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } // Real
        /// <summary>
        /// The sup and inf columns of Wy and Wz differ only in that word, so each Column string has
        /// to keep it exactly.
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } // Real
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } // Real
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } // Real
        /// <summary>
        /// A hyphen with no spaces around it, as in "Wy-pl", becomes a single underscore.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; } // Real
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; } // Real
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; } // Real
        /// <summary>
        /// The language columns from Deutsch through Romanian allow 64 characters each. From
        /// SpanishAmericas onward the limit is 255.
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
