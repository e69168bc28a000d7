/*
 * Declares a flat record type for one row of section data: identifying text, dimensions, derived
 * cross-section values and a name per language, all as nullable public auto-properties. Attributes
 * carry every rule it has: the key, string length caps, and column names that contain spaces and
 * parentheses. Its layout is close to zzzObsolete_EXT_HEM but not the same. It has no "H1 (r3)"
 * column and instead has plain r3 and w3 properties, maps H4 to "H4 (Web slope)", and has two EX
 * columns. Copying between the two types therefore needs a per-property mapping rather than a
 * blind match.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class zzzObsolete_EXT_HEM_half
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// SectionName is the key, so each stored row needs its own section name; rows may share a
        /// StandardName.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// Text longer than 15 characters fails the length check, far below the 255 allowed for the
        /// names above.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }
        /// <summary>
        /// The attribute gives the exact stored column name. The property name replaces each space
        /// and parenthesis with an underscore, for example "b (Profile width)" becomes
        /// b__Profile_width_, and renaming the property does not change which column it binds to.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        /// <summary>
        /// In this type, "EX (ey)" comes straight after flange thickness, and a second EX column,
        /// "EX (ez)", follows the area. The two are kept apart only by the letter in parentheses
        /// and by the property suffix.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        /// <summary>
        /// r2 and r3 have no column attribute, so their column names are the property names
        /// themselves.
        /// </summary>
        public double? r2 { get; set; }
        public double? r3 { get; set; }
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        /// <summary>
        /// Here H4 maps to a column with a descriptive suffix, "H4 (Web slope)", so the property
        /// name carries that suffix too.
        /// </summary>
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// This is a nullable double, so a stored value comes back as a floating-point number and a
        /// missing one as null.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        /// <summary>
        /// Unlike w1 and w2 above, w3 has no column attribute and binds to a column named plainly
        /// w3.
        /// </summary>
        public double? w3 { get; set; }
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
        /// The "sup" and "inf" pairs for Wy and Wz differ only in that word, in both the column
        /// name and the property name.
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
        /// This property and the eighteen after it, through Romanian, are capped at 64 characters.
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
        /// From here on, language names may run to 255 characters, so the two groups validate
        /// differently.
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
