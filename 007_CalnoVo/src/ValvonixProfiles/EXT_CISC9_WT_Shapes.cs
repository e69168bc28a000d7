/*
 * Maps one row of a WT section table to an object. SectionName is the key, and [Column] attributes
 * bind properties to column names that contain spaces and symbols. Unlike the two sibling classes,
 * it mixes int? and double? among the section values and caps every text field at 255 characters.
 * All properties are nullable, so empty cells come through as null. The class holds data only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_CISC9_WT_Shapes
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName alone identifies a row, so duplicate section names cannot coexist as
        /// separate entities.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        /// <summary>
        /// Standards and Reserved are double? here but int? in the WRF and WWF classes. Shared code
        /// that reads them must convert between the two.
        /// </summary>
        public double? Standards { get; set; }
        public double? Reserved { get; set; }
        /// <summary>
        /// OwnerText allows up to 255 characters here, while the sibling classes allow only 15.
        /// </summary>
        [StringLength(255)]
        public string? OwnerText { get; set; }
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// r2 and r3 have no [Column], so they bind to columns named exactly "r2" and "r3". Unlike
        /// WRF, this class has a plain r3 column rather than "H1 (r3)".
        /// </summary>
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        /// <summary>
        /// Here H3 and H4 map to the slope columns "H3 (Flange slope)" and "H4 (Web slope)". In
        /// WRF, H3 and H4 bind to plain columns of those names.
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        /// <summary>
        /// "EX (ez)" and "EX (ey)" start with the same prefix but are distinct columns. The
        /// property suffix is the only thing that tells them apart.
        /// </summary>
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// Ix is int?, so it holds only whole numbers. A value such as 12.5 cannot be represented,
        /// and the property's type has to agree with what the column stores.
        /// </summary>
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public int? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        /// <summary>
        /// Iyz, Alpha and Avy are also int?, while the neighboring Avz is double?. Code that treats
        /// these values alike must allow for both types.
        /// </summary>
        [Column("Iyz = Centrifugal Moment")]
        public int? Iyz___Centrifugal_Moment { get; set; }
        [Column("Alpha = angle of main inertia axis")]
        public int? Alpha___angle_of_main_inertia_axis { get; set; }
        [Column("Avy = Shear area")]
        public int? Avy___Shear_area { get; set; }
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public int? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        /// <summary>
        /// The inf modulus is int? while the matching sup value above is double?. The same split
        /// applies to the Wz pair below.
        /// </summary>
        [Column("Wy = y inf - elastic section modulus")]
        public int? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public int? Wz___z_inf___elastic_section_modulus { get; set; }
        /// <summary>
        /// The plastic moduli and Iw are int? as well, so they also hold only whole numbers.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public int? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public int? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public int? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Every language column in this class allows up to 255 characters, with no 64-character
        /// group.
        /// </summary>
        [StringLength(255)]
        public string? Deutsch { get; set; }
        [StringLength(255)]
        public string? English { get; set; }
        [StringLength(255)]
        public string? Nederlands { get; set; }
        [StringLength(255)]
        public string? Francais { get; set; }
        [StringLength(255)]
        public string? Cesky { get; set; }
        [StringLength(255)]
        public string? Russian { get; set; }
        [StringLength(255)]
        public string? Polish { get; set; }
        [StringLength(255)]
        public string? USFrench { get; set; }
        [StringLength(255)]
        public string? USEnglish { get; set; }
        [StringLength(255)]
        public string? EnglishInternational { get; set; }
        [StringLength(255)]
        public string? Spanish { get; set; }
        [StringLength(255)]
        public string? Italian { get; set; }
        [StringLength(255)]
        public string? Chinese { get; set; }
        [StringLength(255)]
        public string? Japanese { get; set; }
        [StringLength(255)]
        public string? Greek { get; set; }
        [StringLength(255)]
        public string? SouthAfrica { get; set; }
        [StringLength(255)]
        public string? Portuguese { get; set; }
        [StringLength(255)]
        public string? Indian { get; set; }
        [StringLength(255)]
        public string? Romanian { get; set; }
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
