/*
 * Maps one row of a section-profile table onto a plain class whose data-annotation attributes tell
 * a mapper how to read, write and validate it. SectionName is the primary key and the only
 * non-nullable property, so a database NULL in any other column arrives as null rather than as
 * zero or an empty string. Column attributes bind properties to column names that contain spaces
 * and symbols, and StringLength caps the text columns. With no Table attribute here, the table
 * name comes from the convention of whatever code registers this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles {
    public class USR_RUUKKISteelDeck
    {
        // Properties

        [StringLength(255)]
        public string? StandardName { get; set; } // Varchar (255)

        /// <summary>
        /// Primary key. Two instances with the same SectionName stand for the same row, so the name
        /// must be unique within the table and at most 255 characters long.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } // Varchar (255)

        public int? Standards { get; set; } // Integer
        public int? Reserved { get; set; } // Integer

        /// <summary>
        /// Validation rejects an owner text of 16 or more characters, while null passes, because
        /// StringLength only checks values that are present.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; } // Varchar (15)

        /// <summary>
        /// The property name is the column name with each character not allowed in an identifier
        /// turned into an underscore. In "h (Profile height)" the space and "(" give two
        /// underscores and ")" gives the last one. Because Column fixes the mapping, the property
        /// can be renamed, but the string must match the database column exactly.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; } // Double

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; } // Double

        /// <summary>
        /// Order and Points are plain nullable integers; nothing in this class limits their range.
        /// </summary>
        public int? Order { get; set; } // Integer
        public int? Points { get; set; } // Integer
        /// <summary>
        /// These two text columns carry no StringLength, so validation puts no length limit on
        /// them.
        /// </summary>
        public string? SimpleSection { get; set; } // Text (unspecified length)
        public string? ExactSimpleSection { get; set; } // Text (unspecified length)

        /// <summary>
        /// Under the same naming rule, " = " becomes three underscores, giving A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; } // Double

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; } // Double

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; } // Double

        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; } // Double

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; } // Double

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; } // Double

        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; } // Double

        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; } // Double

        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; } // Double

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; } // Double

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; } // Double

        /// <summary>
        /// This column name and the next differ only in "sup" and "inf". The two strings must stay
        /// distinct, because two properties cannot map to the same column.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; } // Double

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; } // Double

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; } // Double

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; } // Double

        /// <summary>
        /// The hyphen in "Wy-pl" also becomes an underscore, giving Wy_pl.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; } // Double

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; } // Double

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; } // Double

        /// <summary>
        /// From here on there is one nullable text column per language name. In this class every
        /// one of them is capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? Francais { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Nederlands { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Deutsch { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? English { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Cesky { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Russian { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Polish { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? USFrench { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? USEnglish { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? EnglishInternational { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Spanish { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Italian { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Chinese { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Japanese { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Greek { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? SouthAfrica { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Portuguese { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Indian { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Romanian { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? SpanishAmericas { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Hungarian { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? TraditionalChinese { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Bulgarian { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? Turkish { get; set; } // Varchar (64)

        [StringLength(64)]
        public string? BrazilPortuguese { get; set; } // Varchar (64)
    }
}
