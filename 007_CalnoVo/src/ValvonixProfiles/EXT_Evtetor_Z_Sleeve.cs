using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixProfiles;

/// <summary>
/// One catalogue row per section, keyed by SectionName. Every numeric value is nullable, so a null
/// means the table holds no value for that quantity; it is not zero. With nullable annotations
/// disabled, any string may also come back null.
/// </summary>
public class EXT_Evtetor_Z_Sleeve
{
    /// <summary>
    /// StandardName is not part of the key, so many rows may share one standard name. Lookups by
    /// standard alone can return several sections.
    /// </summary>
    [StringLength(255)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName is the only primary key. Two sections with the same name cannot both be stored,
    /// even under different standards. The 255-character limit covers the key value.
    /// </summary>
    [Key]
    [StringLength(255)]
    public string SectionName { get; set; }

    /// <summary>
    /// Stored as a nullable integer with no range check here. Rows without a value read back as
    /// null.
    /// </summary>
    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    /// <summary>
    /// Limited to 15 characters, far shorter than the other text columns. Longer values fail
    /// validation when data annotations are checked.
    /// </summary>
    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// Profile height
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    /// <summary>
    /// upper width
    /// </summary>
    [Column("b1 (upper width)")]
    public double? b1__upper_width_ { get; set; }

    /// <summary>
    /// lower width
    /// </summary>
    [Column("b2 (lower width)")]
    public double? b2__lower_width_ { get; set; }

    /// <summary>
    /// overall thickness
    /// </summary>
    [Column("s  (overall thickness)")]
    public double? s___overall_thickness_ { get; set; }

    /// <summary>
    /// This property maps by convention to a column named "EX". That column is separate from "EX
    /// (ey)", which EX__ey_ below reads. Changing one does not change the other.
    /// </summary>
    public double? EX { get; set; }

    /// <summary>
    /// This maps to the column "EY", which is separate from "EY (ex)" read by EY__ex_. The two are
    /// not kept in step by this class.
    /// </summary>
    public double? EY { get; set; }

    /// <summary>
    /// vertical height, upper flange
    /// </summary>
    [Column("h1 (vertical height, upper flange)")]
    public double? h1__vertical_height__upper_flange_ { get; set; }

    /// <summary>
    /// horicontal slope
    /// </summary>
    [Column("hl1 (horicontal slope)")]
    public double? hl1__horicontal_slope_ { get; set; }

    /// <summary>
    /// vertical height, lower flange
    /// </summary>
    [Column("h2 (vertical height, lower flange)")]
    public double? h2__vertical_height__lower_flange_ { get; set; }

    /// <summary>
    /// horicontal slope
    /// </summary>
    [Column("hl2 (horicontal slope)")]
    public double? hl2__horicontal_slope_ { get; set; }

    /// <summary>
    /// The numbered geometry values (hNo, rNo, vNo, and the w groups below) map to columns of the
    /// same name. Properties that carry no Column attribute bind by property name, so renaming one
    /// changes its column.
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

    /// <summary>
    /// Area
    /// </summary>
    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    /// <summary>
    /// ey
    /// </summary>
    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    /// <summary>
    /// ex
    /// </summary>
    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    /// <summary>
    /// Lateral surface
    /// </summary>
    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ { get; set; }

    /// <summary>
    /// weight per meter
    /// </summary>
    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ { get; set; }

    /// <summary>
    /// Like the properties around it, t has no Column attribute, so it binds to a column literally
    /// named "t". It is distinct from the thickness column "s  (overall thickness)". That column
    /// name holds two spaces, which must be kept exactly for the mapping to match.
    /// </summary>
    public double? t { get; set; }

    public double? r2 { get; set; }

    /// <summary>
    /// Profile type
    /// </summary>
    [Column("Profile type")]
    public double? Profile_type { get; set; }

    /// <summary>
    /// The column "c" binds by name. Unlike c___Flange_thickness_ in EXT_Obsatra_BF, it has no
    /// bracketed description.
    /// </summary>
    public double? c { get; set; }

    public double? w3 { get; set; }

    /// <summary>
    /// H3 and H4 bind to plain columns "H3" and "H4". Their case must match the stored column names
    /// wherever the database compares names case-sensitively.
    /// </summary>
    public double? H3 { get; set; }

    public double? H4 { get; set; }

    public double? wvMid { get; set; }

    public double? wb { get; set; }

    /// <summary>
    /// r
    /// </summary>
    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// Sectional Area
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area { get; set; }

    /// <summary>
    /// y - Gravity center
    /// </summary>
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center { get; set; }

    /// <summary>
    /// z - Gravity center
    /// </summary>
    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center { get; set; }

    /// <summary>
    /// x - Moment of inertia (at torsion)
    /// </summary>
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

    /// <summary>
    /// y - Moment of inertia
    /// </summary>
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia { get; set; }

    /// <summary>
    /// z - Moment of inertia
    /// </summary>
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia { get; set; }

    /// <summary>
    /// Centrifugal Moment
    /// </summary>
    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment { get; set; }

    /// <summary>
    /// angle of main inertia axis
    /// </summary>
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis { get; set; }

    /// <summary>
    /// Shear area
    /// </summary>
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area { get; set; }

    /// <summary>
    /// Shear area
    /// </summary>
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area { get; set; }

    /// <summary>
    /// x - Elastic section modulus (at torsion)
    /// </summary>
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

    /// <summary>
    /// y sup - elastic section modulus
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// y inf - elastic section modulus
    /// </summary>
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// z sup - elastic section modulus
    /// </summary>
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// z inf - elastic section modulus
    /// </summary>
    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus { get; set; }

    /// <summary>
    /// y - plastic section modulus
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus { get; set; }

    /// <summary>
    /// z - plastic section modulus
    /// </summary>
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus { get; set; }

    /// <summary>
    /// Sectorial moment of inertia
    /// </summary>
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia { get; set; }

    /// <summary>
    /// Display names per language begin here. The first nineteen are capped at 64 characters.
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

    /// <summary>
    /// USEnglish is a separate column from English and EnglishInternational. A name filled in one
    /// is not copied into the others by this class.
    /// </summary>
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

    /// <summary>
    /// From here on the language columns allow 255 characters instead of 64. Text that fits these
    /// may be too long for the earlier language columns.
    /// </summary>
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
