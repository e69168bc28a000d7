/*
 * Represents one row of a sections table as a data-only class. SectionName is its key, the section
 * values are nullable doubles, and the localized names are length-limited strings. Every stored
 * column name that differs from its property is declared by [Column], and all limits come from
 * [StringLength]. The mapping and validation rules therefore live entirely in attributes, with no
 * methods or derived values. Callers fill and read the auto-properties directly, and no ordering
 * or shared state is involved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// These attributes only mute analyzer rules CA1707 and CA1706 and have no effect on mapping or
    /// on behaviour at run time.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Cannot change since they are mapped to LinkedCalcServer")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1706:Identifiers should not have incorrect casing", Justification = "Cannot change since they are mapped to LinkedCalcServer")]
    public class zzzObsolete_EXT_HEB
    {
        /// <summary>
        /// StandardName is optional, and a non-null value longer than 255 characters fails
        /// [StringLength] validation.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// As the only key, SectionName must be present and distinct for each row. The null!
        /// initialiser just quiets the nullable warning, and the property still starts as null on a
        /// new instance.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;

        /// <summary>
        /// A null Standards or Reserved stands for a missing value, distinct from 0.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText accepts at most 15 characters, the tightest limit here.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Spaces and parentheses in the stored name each turn into an underscore in the property
        /// name: "h (Profile height)" becomes h__Profile_height_. The binding depends on this
        /// attribute, so a renamed property must keep it.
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
        /// "r1 (r)" follows the same rule: the space and "(" give two underscores and ")" a
        /// trailing one, giving r1__r_.
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// Without [Column], r2 maps to a column of its own name, so renaming it changes which
        /// column it reads.
        /// </summary>
        public double? r2 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        /// <summary>
        /// "w3 (Flange holes)" maps to w3__Flange_holes_ by the same substitution as w1 and w2.
        /// </summary>
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// The stored column "H1 (r3)" binds to H1__r3_ through this attribute, and the bracketed
        /// r3 is part of that column name.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// H2, c and H4 have no [Column] and bind by their own names.
        /// </summary>
        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? H4 { get; set; }

        /// <summary>
        /// Stored names from here contain " = " and " - ". Each of those three characters becomes
        /// one underscore, so "A = Sectional Area" gives A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// The bracketed "(at torsion)" turns into "__at_torsion_", completing
        /// Ix___x___Moment_of_inertia__at_torsion_.
        /// </summary>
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
        /// The sup and inf columns are kept apart only by those words, which survive in the
        /// property names.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// "Wy-pl" keeps its parts joined by one underscore, giving
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// Iw is the last numeric column. The localized strings that follow allow 64 characters
        /// through Romanian and 255 from SpanishAmericas onward, so a name that fits the later
        /// limit can exceed the earlier one.
        /// </summary>
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// German
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }

        /// <summary>
        /// English
        /// </summary>
        [StringLength(64)]
        public string? English { get; set; }

        /// <summary>
        /// Nederlandse
        /// </summary>
        [StringLength(64)]
        public string? Nederlands { get; set; }

        /// <summary>
        /// French
        /// </summary>
        [StringLength(64)]
        public string? Francais { get; set; }

        /// <summary>
        /// Czech
        /// </summary>
        [StringLength(64)]
        public string? Cesky { get; set; }

        /// <summary>
        /// Russian
        /// </summary>
        [StringLength(64)]
        public string? Russian { get; set; }

        /// <summary>
        /// Polish
        /// </summary>
        [StringLength(64)]
        public string? Polish { get; set; }

        /// <summary>
        /// US French
        /// </summary>
        [StringLength(64)]
        public string? USFrench { get; set; }

        /// <summary>
        /// US English
        /// </summary>
        [StringLength(64)]
        public string? USEnglish { get; set; }

        /// <summary>
        /// English (International)
        /// </summary>
        [StringLength(64)]
        public string? EnglishInternational { get; set; }

        /// <summary>
        /// Spanish
        /// </summary>
        [StringLength(64)]
        public string? Spanish { get; set; }

        /// <summary>
        /// Italian
        /// </summary>
        [StringLength(64)]
        public string? Italian { get; set; }

        /// <summary>
        /// Chinese
        /// </summary>
        [StringLength(64)]
        public string? Chinese { get; set; }

        /// <summary>
        /// Japanese
        /// </summary>
        [StringLength(64)]
        public string? Japanese { get; set; }

        /// <summary>
        /// Greek
        /// </summary>
        [StringLength(64)]
        public string? Greek { get; set; }

        /// <summary>
        /// South Africa
        /// </summary>
        [StringLength(64)]
        public string? SouthAfrica { get; set; }

        /// <summary>
        /// Portuguese
        /// </summary>
        [StringLength(64)]
        public string? Portuguese { get; set; }

        /// <summary>
        /// Indian
        /// </summary>
        [StringLength(64)]
        public string? Indian { get; set; }

        /// <summary>
        /// Romanian
        /// </summary>
        [StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// Spanish (Americas)
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }


        /// <summary>
        /// Hungarian
        /// </summary>
        [StringLength(255)]
        public string? Hungarian { get; set; }

        /// <summary>
        /// Traditional Chinese
        /// </summary>
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }

        /// <summary>
        /// Bulgarian
        /// </summary>
        [StringLength(255)]
        public string? Bulgarian { get; set; }


        /// <summary>
        /// Turkish
        /// </summary>
        [StringLength(255)]
        public string? Turkish { get; set; }

        /// <summary>
        /// Brazil Portuguese
        /// </summary>
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }


    }
}
