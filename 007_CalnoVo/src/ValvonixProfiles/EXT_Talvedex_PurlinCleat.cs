/*
 * Maps rows of a section table to an Entity Framework Core entity keyed by SectionName, with
 * dimension and section-property values held as nullable doubles and a run of text columns named
 * after languages. Many column names contain spaces, parentheses, '=' or '-', so a Column
 * attribute binds each of those properties to its exact column name, and the property identifier
 * is just an underscore form of it. Properties without an attribute map to a column of the same
 * name by EF Core convention. Every value but the key is nullable, so an empty column reads as
 * null, not zero, and callers must handle that.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Carries no logic: EF Core fills an instance from one row on query and writes its changed
    /// properties back on save.
    /// </summary>
    public class EXT_Talvedex_PurlinCleat
    {
        /// <summary>
        /// StringLength(255) sets the column's maximum length in the EF Core model, and
        /// DataAnnotations validation rejects longer values.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName is the only key, so each section name can occur once in the table; EF Core
        /// identifies tracked instances by it, so it cannot be changed on a loaded entity.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are nullable integers, so a missing value reads as null rather
        /// than 0.
        /// </summary>
        public Int32? Standards { get; set; }
        public Int32? Reserved { get; set; }
        /// <summary>
        /// OwnerText is capped at 15 characters, much shorter than the other text columns.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// Without this attribute EF Core would look for a column literally named
        /// h__Profile_height_ and the mapping would fail, so the string must match the database
        /// name exactly.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }
        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }
        /// <summary>
        /// ex, ey, b1 and the up/down values below carry no attribute and map to columns of
        /// identical name.
        /// </summary>
        public double? ex { get; set; }
        public double? ey { get; set; }
        public double? b1 { get; set; }
        [Column("bup (Profile width)")]
        public double? bup__Profile_width_ { get; set; }
        public double? h1up { get; set; }
        public double? h2up { get; set; }
        public double? h3up { get; set; }
        public double? b2up { get; set; }
        [Column("bdown (Profile width)")]
        public double? bdown__Profile_width_ { get; set; }
        public double? h1down { get; set; }
        public double? h2down { get; set; }
        public double? h3down { get; set; }
        public double? b2down { get; set; }
        [Column("A(F)")]
        public double? A_F_ { get; set; }
        /// <summary>
        /// Property and column letters differ here: EX__ez_ reads the column "EX (ez)" and EY__ex_
        /// reads "EY (ex)", so match data by the attribute string, not the property name.
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        public double? U { get; set; }
        public double? G { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? w1 { get; set; }
        public double? w2 { get; set; }
        public double? w3 { get; set; }
        public double? r1 { get; set; }
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        /// <summary>
        /// This block of section properties runs through Iw; each attribute string holds the full
        /// descriptive column name, and renaming a property leaves its column unchanged.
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
        /// The sup and inf columns differ by one word in both column and property name, so a slip
        /// here silently reads the other column.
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
        /// The language-named columns up to Romanian are capped at 64 characters.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }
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
        /// From SpanishAmericas on the cap is 255, so text longer than 64 characters fits only in
        /// these last six columns.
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
