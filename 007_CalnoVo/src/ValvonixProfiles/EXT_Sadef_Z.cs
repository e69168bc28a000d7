/*
 * Describes one catalogue row of a cross-section through data-annotation attributes, with no logic
 * of its own. The dimension set here has separate upper and lower widths, an overall thickness
 * and, for each flange, a vertical height and a horicontal slope. Further columns are named only
 * by short codes. SectionName is the sole key. [Column] supplies the stored name wherever it
 * contains spaces, brackets or punctuation, and properties without it map under their own name.
 * Every numeric field is nullable, so blank cells surface as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_Sadef_Z
{
    [StringLength(255)]
    public string StandardName { get; set; }    

    /// <summary>
    /// The key is SectionName only, so it must be unique in the table while StandardName may
    /// repeat.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// OwnerText accepts at most 15 characters.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    /// <summary>
    /// b1 and b2 are separate columns for the upper and lower width, so the two widths need not be
    /// equal.
    /// </summary>
    [Column("b1 (upper width)")]
    public double? b1__upper_width_ { get; set; }

    [Column("b2 (lower width)")]
    public double? b2__lower_width_ { get; set; }

    /// <summary>
    /// The stored column name has two spaces between "s" and the bracket, which is why the property
    /// carries three underscores there. The attribute text must keep both spaces to find the
    /// column.
    /// </summary>
    [Column("s  (overall thickness)")]
    public double? s___overall_thickness_ { get; set; }

    public double? EX { get; set; }

    public double? EY { get; set; }

    /// <summary>
    /// Each flange has its own vertical height and slope column. The slope columns are spelled
    /// "horicontal", and the attribute must match that spelling exactly.
    /// </summary>
    [Column("h1 (vertical height, upper flange)")]
    public double? h1__vertical_height__upper_flange_ { get; set; }

    [Column("hl1 (horicontal slope)")]
    public double? hl1__horicontal_slope_ { get; set; }

    [Column("h2 (vertical height, lower flange)")]
    public double? h2__vertical_height__lower_flange_ { get; set; }

    [Column("hl2 (horicontal slope)")]
    public double? hl2__horicontal_slope_ { get; set; }

    /// <summary>
    /// From hNo1 to w2 the properties have no [Column] attribute, so each maps to a column with the
    /// same name as the property. Renaming any of these properties changes the column it reads.
    /// </summary>
    public double? hNo1 { get; set; }

    public double? rNo1 { get; set; }

    public double? vNo1 { get; set; }

    public double? hNo2 { get; set; }

    public double? rNo2 { get; set; }

    public double? vNo2 { get; set; }

    public double? wv1 { get; set; }

    public double? wsv1 { get; set; }

    public double? wsh1 { get; set; }

    public double? wv2 { get; set; }

    public double? wsv2 { get; set; }

    public double? wsh2 { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// EX__ey_ and EY__ex_ read the "EX (ey)" and "EY (ex)" columns, which are distinct from the EX
    /// and EY properties declared above.
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    public double? t { get; set; }

    public double? r2 { get; set; }

    /// <summary>
    /// Held as a nullable double, so any test of the type value compares floating-point numbers.
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    public double? c { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

    public double? H4 { get; set; }

    public double? wvMid { get; set; }

    public double? wb { get; set; }

    /// <summary>
    /// This is the only radius mapped through [Column] here; r2 above maps under its own name.
    /// </summary>
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// The cross-section values follow, each under a "symbol = description" column name whose
    /// spaces, equals signs and hyphens become underscores in the property name.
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
    /// Wy and Wz each keep a sup and an inf elastic modulus in separate columns.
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
    /// Translated section names: Deutsch through Romanian allow 64 characters, SpanishAmericas
    /// through BrazilPortuguese allow 255, and longer text fails validation.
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
