/*
 * Holds one stored row of a cross-section table as a plain class of nullable auto-properties with
 * no behaviour and no required call order: identifying text, numeric dimension and
 * section-property columns, and one string column per language name. The data annotation
 * attributes carry the storage schema: [Key] marks the row identity, [Column] gives the exact
 * stored column name where it cannot be a C# identifier, and [StringLength] sets text limits.
 * Every property can be read or set on its own.
 */
using CalnoVo.ValvonixProfiles;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Every property is nullable, so an absent value is null and stays distinct from 0 or an empty
    /// string; callers need a null check before arithmetic on the numeric values.
    /// </summary>
    public class EXT_Canfer_C
    {
        /// <summary>
        /// StringLength sets only a maximum of 255 characters and no minimum, so an empty string
        /// passes validation that honours the attribute.
        /// </summary>
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// [Key] on SectionName alone makes the section name the row identity; StandardName is not
        /// part of it, so equal section names under different standards count as one key.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// With no [Column], Standards and Reserved map by the usual convention to columns named
        /// exactly like the properties, so renaming either property also changes the column it
        /// binds to.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText has the tightest text limit in the class, 15 characters.
        /// </summary>
        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The stored name holds spaces and parentheses that C# identifiers cannot, so the property
        /// swaps each for an underscore: "h (Profile height)" gives h, _ for the space, _ for "(",
        /// Profile_height, _ for ")", that is h__Profile_height_. Renaming the property is
        /// harmless, but the attribute text must match the stored name letter for letter.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// H2 and r2 carry no [Column] and bind by property name, unlike their neighbours H1__r3_
        /// and r1__r_, whose stored names differ from the property names.
        /// </summary>
        public double? H2 { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? r2 { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        [Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        /// <summary>
        /// Space, "=" and space each become an underscore, so "A = Sectional Area" yields three
        /// underscores in A___Sectional_Area; A_F__Area above is a different column, "A(F) Area".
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
        /// The sup and inf entries for Wy and Wz are four distinct columns whose stored names
        /// differ only in the word sup or inf, which the property names keep.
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
        /// Hyphens are replaced as well: "Wy-pl = y - plastic section modulus" becomes
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The language columns from Deutsch through Romanian allow 64 characters each, while those
        /// from SpanishAmericas on allow 255, so a value copied from the second group into the
        /// first can exceed the shorter limit.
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
