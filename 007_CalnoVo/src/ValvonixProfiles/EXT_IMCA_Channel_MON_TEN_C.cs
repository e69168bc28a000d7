/*
 * Maps one row of a second table of channel section profiles, using the same columns, key and
 * attributes as EXT_IMCA_Channel_C_EP. Each property is an auto-property tied to a database
 * column, either by its own name or through a Column attribute, because the real column names
 * contain characters that cannot appear in C# identifiers. StringLength limits the text fields and
 * Key makes SectionName the primary key. All numbers are nullable, so missing values stay null and
 * do not become zero.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Holds data only and has no methods. It shares no base type with the matching class, so code
    /// that handles both has to treat them as separate types even though every property lines up.
    /// </summary>
    public class EXT_IMCA_Channel_MON_TEN_C
    {
        // Fields corresponding to the database table
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Identity rests on SectionName alone, so rows whose names collide are treated as one
        /// entity no matter what the other columns hold.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Mapped by property name, since no Column attribute renames it. A database NULL becomes
        /// null here.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// The property name is the column string with invalid characters replaced by underscores.
        /// "b (Profile width)", for example, becomes b__Profile_width_. The attribute, not the
        /// property name, decides which column is read.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// The bracketed letters belong to the stored column name. Keep the attribute string
        /// exactly as it is even if the property is renamed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        public double? H2 { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// This column and "A = Sectional Area" further down are mapped independently, and nothing
        /// here checks them against each other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("EY1 (ex)")]
        public double? EY1__ex_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        public double? r2 { get; set; }

        /// <summary>
        /// Declared as double?, so comparing profile type codes means comparing floating-point
        /// values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public double? Profile_type { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("c (Flange thickness)")]
        public double? c__Flange_thickness_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// From here the column names follow "Symbol = description". Each space, "=", "-" and
        /// parenthesis adds an underscore to the property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The superior and inferior section moduli have column names that differ only in "sup"
        /// versus "inf", and the property names keep that single-word difference.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The language columns hold translated labels. These first ones are capped at 64
        /// characters by StringLength.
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
        /// The later language columns allow up to 255 characters. Both lengths match the ones in
        /// EXT_IMCA_Channel_C_EP.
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
