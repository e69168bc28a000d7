/*
 * Holds one row of a sections table as a plain data class with no behaviour of its own.
 * SectionName is the key. The numeric properties are nullable doubles, and their stored column
 * names come from [Column] where that attribute is present. A run of language-named strings
 * carries text of bounded length. The DataAnnotations attributes hold the whole mapping and length
 * contract, so a stored name, the key or a limit is changed on an attribute rather than in code.
 * Values pass in and out only through the auto-properties, and nothing here computes or checks
 * them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Both suppressions act only on analyzer diagnostics CA1707 and CA1706. Deleting them changes
    /// no mapping or runtime behaviour and only brings the naming warnings back.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Cannot change since they are mapped to LinkedCalcServer")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1706:Identifiers should not have incorrect casing", Justification = "Cannot change since they are mapped to LinkedCalcServer")]
    public class zzzObsolete_EXT_HEA_half
    {
        /// <summary>
        /// StandardName may be null. When set, [StringLength] caps it at 255 characters, and it
        /// takes no part in the key.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName alone is the key, so it must be set and distinct for every row. The null!
        /// initialiser only silences the nullable warning, so a new instance still holds null here
        /// until the property is assigned.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;

        /// <summary>
        /// Null here means no stored value, which is not the same as 0.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText has the smallest cap in the class, 15 characters, and a longer string fails
        /// [StringLength] validation.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The stored name holds spaces and parentheses that an identifier can't, so the property
        /// turns each of them into an underscore. For example, "h (Profile height)" gives h, _, _,
        /// Profile, _, height, _, which is h__Profile_height_. The mapping rests on the attribute,
        /// so keep it when renaming the property.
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
        /// EX__ey_ and EX__ez_ further down stay distinct only through their bracketed suffixes,
        /// which the property names keep.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// r2 and r3 carry no [Column], so the property name is itself the column name, and
        /// renaming either one rebinds it.
        /// </summary>
        public double? r2 { get; set; }

        public double? r3 { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        /// <summary>
        /// "A(F) Area" becomes A_F__Area: "(" gives one underscore, then ")" and the space give two
        /// more.
        /// </summary>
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

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// H2, c and w3 also bind by property name because they have no [Column].
        /// </summary>
        public double? H2 { get; set; }

        public double? c { get; set; }

        public double? w3 { get; set; }

        /// <summary>
        /// From here the stored names use " = " and " - ". Each of those three characters becomes
        /// an underscore, so "A = Sectional Area" yields A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// "(at torsion)" adds two underscores before "at" and one after "torsion", giving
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
        /// The sup and inf variants differ only by that word, which the property names keep, so
        /// each binds its own column.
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
        /// The hyphen in "Wy-pl" becomes a single underscore, giving
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        /// <summary>
        /// Iw ends the numeric columns. The language strings after it are capped at 64 characters
        /// up to Romanian and at 255 from SpanishAmericas on, so a text that passes in the later
        /// group can fail in the earlier one.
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
