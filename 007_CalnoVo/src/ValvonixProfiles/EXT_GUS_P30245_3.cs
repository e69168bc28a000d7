/*
 * Maps one row of a section table onto a plain class, using data-annotation attributes and no
 * logic of its own. Key picks the identifying column, StringLength caps text lengths, and Column
 * links each property to a database column whose name holds spaces or symbols. Every numeric
 * property is nullable, so an empty cell reads as null rather than zero. Text fields sit in two
 * groups: identifying fields at the top and a run of language-named strings at the end.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_GUS_P30245_3
{
    /// <summary>
    /// StandardName is not part of the key, so SectionName alone must be unique across every row,
    /// whatever standard it belongs to.
    /// </summary>
    [StringLength(254)]
    public string StandardName { get; set; }

    /// <summary>
    /// SectionName is the only key, so each row needs a distinct value of at most 254 characters.
    /// </summary>
    [Key]
    [StringLength(254)]
    public string SectionName { get; set; }

    public int? Standards { get; set; }

    public int? Reserved { get; set; }

    [StringLength(15)]
    public string OwnerText { get; set; }

    /// <summary>
    /// A column name with spaces and brackets cannot be a C# identifier, so the property name turns
    /// each such character into an underscore and the attribute keeps the real name: "h (Profile
    /// height)" gives h, "_" for the space, "_" for "(", Profile_height, then "_" for ")".
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ { get; set; }

    [Column("b (Profile width)")]
    public double? b__Profile_width_ { get; set; }

    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness { get; set; }

    [Column("r1 (r)")]
    public double? r1__r_ { get; set; }

    /// <summary>
    /// A property without a Column attribute maps to a column with exactly its own name.
    /// </summary>
    public double? r2 { get; set; }

    [Column("A(F) Area")]
    public double? A_F__Area { get; set; }

    [Column("EX (ey)")]
    public double? EX__ey_ { get; set; }

    [Column("EY (ex)")]
    public double? EY__ex_ { get; set; }

    public double? U { get; set; }

    public double? G { get; set; }

    /// <summary>
    /// Here the column is plain "tg (t)", so the property name ends at tg__t_.
    /// </summary>
    [Column("tg (t)")]
    public double? tg__t_ { get; set; }

    [Column("Profile type")]
    public double? Profile_type { get; set; }

    [Column("H1 (r3)")]
    public double? H1__r3_ { get; set; }

    public double? H2 { get; set; }

    public double? c { get; set; }

    public double? w1 { get; set; }

    public double? w2 { get; set; }

    public double? w3 { get; set; }

    public double? H3 { get; set; }

    public double? H4 { get; set; }

    /// <summary>
    /// An equals sign also becomes an underscore: "A = Sectional Area" gives A, three underscores
    /// for space, "=" and space, then Sectional_Area.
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

    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus { get; set; }

    /// <summary>
    /// The sup and inf columns differ only in that word, and the attribute must keep it to tell the
    /// two Wy values apart.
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

    /// <summary>
    /// Each language-named column holds up to 64 characters; StringLength rejects longer text on
    /// validation but lets null pass.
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

    /// <summary>
    /// From here the limit rises to 255, and to 254 for the last four, so these columns accept
    /// longer text than the 64-character ones above.
    /// </summary>
    [StringLength(255)]
    public string SpanishAmericas { get; set; }

    [StringLength(255)]
    public string Hungarian { get; set; }

    [StringLength(254)]
    public string TraditionalChinese { get; set; }

    [StringLength(254)]
    public string Bulgarian { get; set; }

    [StringLength(254)]
    public string Turkish { get; set; }

    [StringLength(254)]
    public string BrazilPortuguese { get; set; }
}
