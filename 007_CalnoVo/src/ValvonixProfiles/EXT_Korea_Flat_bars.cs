/*
 * Maps one row of the flat-bar table onto a property bag, with Column attributes restoring stored
 * names that contain spaces and symbols, and SectionName as the key. Only the two bare dimensions
 * h and b describe the shape. Area, weight, surface and the section properties follow, all as
 * nullable doubles, so any of them may be null rather than zero. The closing language block
 * follows the channel table's split of 64 then 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Korea_Flat_bars
    {
        [StringLength(255)]
        public string StandardName { get; set; } = null!;
        /// <summary>
        /// As the only key, SectionName must be unique across the table, so two bars that differ
        /// only in StandardName would collide.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; } = null!;
        /// <summary>
        /// Standards and Reserved are nullable ints, matching the channel table rather than the CT
        /// table's doubles.
        /// </summary>
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        /// <summary>
        /// OwnerText is capped at 15 characters, both for validation and as the column's maximum
        /// length.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; } = null!;
        /// <summary>
        /// h and b map to columns of the same bare names, so no Column attribute is needed; this
        /// table has no web, flange or radius columns.
        /// </summary>
        public double? h { get; set; }
        public double? b { get; set; }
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
        /// <summary>
        /// "A = Sectional Area" and "A(F) Area" above are distinct columns, both numeric, and
        /// nothing here forces them to agree.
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
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        /// <summary>
        /// The hyphen and the spaced equals sign become underscores, giving
        /// Wy_pl___y___plastic_section_modulus from "Wy-pl = y - plastic section modulus".
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// Nineteen language columns are capped at 64 characters and the remaining six at 255.
        /// Values stay null until set, because null! only silences the nullable warning.
        /// </summary>
        [StringLength(64)]
        public string Deutsch { get; set; } = null!;
        [StringLength(64)]
        public string English { get; set; } = null!;
        [StringLength(64)]
        public string Nederlands { get; set; } = null!;
        [StringLength(64)]
        public string Francais { get; set; } = null!;
        [StringLength(64)]
        public string Cesky { get; set; } = null!;
        [StringLength(64)]
        public string Russian { get; set; } = null!;
        [StringLength(64)]
        public string Polish { get; set; } = null!;
        [StringLength(64)]
        public string USFrench { get; set; } = null!;
        [StringLength(64)]
        public string USEnglish { get; set; } = null!;
        [StringLength(64)]
        public string EnglishInternational { get; set; } = null!;
        [StringLength(64)]
        public string Spanish { get; set; } = null!;
        [StringLength(64)]
        public string Italian { get; set; } = null!;
        [StringLength(64)]
        public string Chinese { get; set; } = null!;
        [StringLength(64)]
        public string Japanese { get; set; } = null!;
        [StringLength(64)]
        public string Greek { get; set; } = null!;
        [StringLength(64)]
        public string SouthAfrica { get; set; } = null!;
        [StringLength(64)]
        public string Portuguese { get; set; } = null!;
        [StringLength(64)]
        public string Indian { get; set; } = null!;
        [StringLength(64)]
        public string Romanian { get; set; } = null!;
        /// <summary>
        /// The length limit rises to 255 from SpanishAmericas through BrazilPortuguese.
        /// </summary>
        [StringLength(255)]
        public string SpanishAmericas { get; set; } = null!;
        [StringLength(255)]
        public string Hungarian { get; set; } = null!;
        [StringLength(255)]
        public string TraditionalChinese { get; set; } = null!;
        [StringLength(255)]
        public string Bulgarian { get; set; } = null!;
        [StringLength(255)]
        public string Turkish { get; set; } = null!;
        [StringLength(255)]
        public string BrazilPortuguese { get; set; } = null!;
    }
}
