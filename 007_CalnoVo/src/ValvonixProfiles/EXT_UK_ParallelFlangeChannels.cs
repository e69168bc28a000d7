/*
 * Holds one row of profile data as a plain class with no methods. Its data-annotation attributes
 * tell whatever reads them which member is the key, which column each value comes from and how
 * long each text may be. Every value is nullable, so an empty cell reads as null rather than zero
 * or an empty string. The members fall into three regions: identification text and integers,
 * numeric values bound to column names that contain spaces and punctuation, and one display name
 * per language column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles;

public class EXT_UK_ParallelFlangeChannels
{
    #region Identification ************************************************************************
    /// <summary>
    /// StandardName shares the 255-character cap with SectionName. A data-annotation validator
    /// rejects longer text, but assigning the property directly checks nothing.
    /// </summary>
    [StringLength(255)]
    public string? StandardName {get; set;}
    /// <summary>
    /// Key makes SectionName the row identifier, so each section name must be unique within the
    /// table; two rows with the same name collide once they are loaded into a keyed set.
    /// </summary>
    [StringLength(255), Key]
    public string? SectionName {get; set;}
    /// <summary>
    /// Standards and Reserved have no Column attribute, so each binds to a column spelled exactly
    /// like the property; renaming the property breaks that binding.
    /// </summary>
    public int? Standards {get; set;}
    public int? Reserved {get; set;}
    /// <summary>
    /// OwnerText is held to 15 characters, far tighter than the other identification text.
    /// </summary>
    [StringLength(15)]
    public string? OwnerText {get; set;}
    #endregion Identification *********************************************************************
    #region Section Properties ********************************************************************
    /// <summary>
    /// The Column attribute carries the real column name, since spaces and parentheses cannot
    /// appear in a C# identifier. Each property name is that column name with every character other
    /// than a letter or digit replaced by an underscore, so "h (Profile height)" becomes
    /// h__Profile_height_. Both strings must change together or the binding is lost.
    /// </summary>
    [Column("h (Profile height)")]
    public double? h__Profile_height_ {get; set;}
    [Column("b (Profile width)")]
    public double? b__Profile_width_ {get; set;}
    [Column("ts (s) Web thickness")]
    public double? ts__s__Web_thickness {get; set;}
    [Column("tg (t) Flange thickness")]
    public double? tg__t__Flange_thickness {get; set;}
    [Column("EY (ex)")]
    public double? EY__ex_ {get; set;}
    [Column("r1 (r)")]
    public double? r1__r_ {get; set;}
    /// <summary>
    /// r2 and r3 carry no Column attribute and bind by their own names.
    /// </summary>
    public double? r2 {get; set;}
    public double? r3 {get; set;}
    [Column("H3 (Flange slope)")]
    public double? H3__Flange_slope_ {get; set;}
    [Column("w1 (Flange holes)")]
    public double? w1__Flange_holes_ {get; set;}
    [Column("A(F) Area")]
    public double? A_F__Area {get; set;}
    [Column("EX (ey)")]
    public double? EX__ey_ {get; set;}
    [Column("EY1 (ex)")]
    public double? EY1__ex_ {get; set;}
    [Column("U (Lateral surface)")]
    public double? U__Lateral_surface_ {get; set;}
    [Column("G (weight per meter)")]
    public double? G__weight_per_meter_ {get; set;}
    [Column("Profile type")]
    public double? Profile_type {get; set;}
    [Column("H1 (r3)")]
    public double? H1__r3_ {get; set;}
    public double? H2 {get; set;}
    /// <summary>
    /// The column name has a space after the opening parenthesis, so 'c', space, '(' and space
    /// produce the three underscores in c___Flange_thickness_.
    /// </summary>
    [Column("c ( Flange thickness)")]
    public double? c___Flange_thickness_ {get; set;}
    [Column("w2 (Flange holes)")]
    public double? w2__Flange_holes_ {get; set;}
    [Column("w3 (Flange holes)")]
    public double? w3__Flange_holes_ {get; set;}
    /// <summary>
    /// These columns follow a "symbol = description" pattern in which " = " becomes three
    /// underscores. This is a separate column from "A(F) Area" above, and the two values are read
    /// independently.
    /// </summary>
    [Column("A = Sectional Area")]
    public double? A___Sectional_Area {get; set;}
    [Column("Yg = y - Gravity center")]
    public double? Yg___y___Gravity_center {get; set;}
    [Column("Zg = z - Gravity center")]
    public double? Zg___z___Gravity_center {get; set;}
    [Column("Ix = x - Moment of inertia (at torsion)")]
    public double? Ix___x___Moment_of_inertia__at_torsion_ {get; set;}
    [Column("Iy = y - Moment of inertia")]
    public double? Iy___y___Moment_of_inertia {get; set;}
    [Column("Iz = z - Moment of inertia")]
    public double? Iz___z___Moment_of_inertia {get; set;}
    [Column("Iyz = Centrifugal Moment")]
    public double? Iyz___Centrifugal_Moment {get; set;}
    [Column("Alpha = angle of main inertia axis")]
    public double? Alpha___angle_of_main_inertia_axis {get; set;}
    [Column("Avy = Shear area")]
    public double? Avy___Shear_area {get; set;}
    [Column("Avz = Shear area")]
    public double? Avz___Shear_area {get; set;}
    [Column("Wx = x - Elastic section modulus (at torsion)")]
    public double? Wx___x___Elastic_section_modulus__at_torsion_ {get; set;}
    /// <summary>
    /// The four elastic modulus columns differ only in the axis letter and in "sup" or "inf", so
    /// those words must survive in the property names to keep them apart.
    /// </summary>
    [Column("Wy = y sup - elastic section modulus")]
    public double? Wy___y_sup___elastic_section_modulus {get; set;}
    [Column("Wy = y inf - elastic section modulus")]
    public double? Wy___y_inf___elastic_section_modulus {get; set;}
    [Column("Wz = z sup - elastic section modulus")]
    public double? Wz___z_sup___elastic_section_modulus {get; set;}
    [Column("Wz = z inf - elastic section modulus")]
    public double? Wz___z_inf___elastic_section_modulus {get; set;}
    /// <summary>
    /// The hyphen in "Wy-pl" maps to a single underscore under the same naming rule.
    /// </summary>
    [Column("Wy-pl = y - plastic section modulus")]
    public double? Wy_pl___y___plastic_section_modulus {get; set;}
    [Column("Wz-pl = z - plastic section modulus")]
    public double? Wz_pl___z___plastic_section_modulus {get; set;}
    [Column("Iw = Sectorial moment of inertia")]
    public double? Iw___Sectorial_moment_of_inertia {get; set;}
    #endregion Section Properties *****************************************************************
    #region Localized Names ************************************************************************
    /// <summary>
    /// Localized names bind by property name and have no Column attribute; the first 19, Deutsch
    /// through Romanian, are capped at 64 characters.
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
    /// The remaining six localized names, SpanishAmericas through BrazilPortuguese, allow 255
    /// characters.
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
    #endregion Localized Names *********************************************************************
}
