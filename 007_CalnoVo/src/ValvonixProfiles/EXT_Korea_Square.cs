/*
 * Maps one row of a section table that mixes typed and text columns: some dimensions and
 * properties are double? while others of the same kind stay strings capped at 255. SectionName is
 * the [Key] and the only required value. The column names match the rectangular class almost one
 * for one, but the C# types differ, so the same property name can be a double here and a string
 * there. The class holds no logic; parsing and conversion fall to its consumers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Korea_Square
    {
        [StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// This is the key and the only non-nullable property, so objects with equal SectionName
        /// stand for the same row. It must be unique and set before a row is saved.
        /// </summary>
        [StringLength(255)]
        [Key]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are double? here, int? in the round-bar class and strings in the
        /// rectangular class, so copying them between classes needs a conversion for each.
        /// </summary>
        public double? Standards { get; set; }

        public double? Reserved { get; set; }

        [StringLength(255)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Height, width and web thickness are double? and can be used in arithmetic directly. The
        /// r1 and r2 values just below stay strings, so text "10" sorts before "9" until it is
        /// parsed.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("r1 (r)")]
        [StringLength(255)]
        public string? r1__r_ { get; set; }

        [StringLength(255)]
        public string? r2 { get; set; }

        /// <summary>
        /// A(F) is numeric, but EX and EY right after it are strings, so check each property's own
        /// type rather than assuming it matches its neighbours.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        [StringLength(255)]
        public string? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        [StringLength(255)]
        public string? EY__ex_ { get; set; }

        /// <summary>
        /// U and G bind by their own names as double?, while the round-bar class maps columns with
        /// descriptive names for the same letters.
        /// </summary>
        public double? U { get; set; }

        public double? G { get; set; }

        /// <summary>
        /// The column name is just 'tg (t)', shorter than the rectangular class's 'tg (t) Flange
        /// thickness', so these two properties cannot share one column mapping.
        /// </summary>
        [Column("tg (t)")]
        [StringLength(255)]
        public string? tg__t_ { get; set; }

        [Column("Profile type")]
        [StringLength(255)]
        public string? Profile_type { get; set; }

        [Column("H1 (r3)")]
        [StringLength(255)]
        public string? H1__r3_ { get; set; }

        [StringLength(255)]
        public string? H2 { get; set; }

        [StringLength(255)]
        public string? c { get; set; }

        [StringLength(255)]
        public string? w1 { get; set; }

        [StringLength(255)]
        public string? w2 { get; set; }

        [StringLength(255)]
        public string? w3 { get; set; }

        [StringLength(255)]
        public string? H3 { get; set; }

        [StringLength(255)]
        public string? H4 { get; set; }

        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string? Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        /// <summary>
        /// Iy and Iz are numeric, while Ix above and Iyz below are strings.
        /// </summary>
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string? Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string? Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// Only the 'sup' section moduli, for Wy and Wz, are double?; the matching 'inf' values are
        /// strings, so comparing a sup value with an inf value needs a parse first.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// The plastic moduli and Iw remain strings, capped at 255 like the other text columns.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// Every language column here is capped at 255 characters, whereas the round-bar class caps
        /// Deutsch through Romanian at 64, so a text that fits here may not fit there.
        /// </summary>
        [StringLength(255)]
        public string? Deutsch { get; set; }

        [StringLength(255)]
        public string? English { get; set; }

        [StringLength(255)]
        public string? Nederlands { get; set; }

        [StringLength(255)]
        public string? Francais { get; set; }

        [StringLength(255)]
        public string? Cesky { get; set; }

        [StringLength(255)]
        public string? Russian { get; set; }

        [StringLength(255)]
        public string? Polish { get; set; }

        [StringLength(255)]
        public string? USFrench { get; set; }

        [StringLength(255)]
        public string? USEnglish { get; set; }

        [StringLength(255)]
        public string? EnglishInternational { get; set; }

        [StringLength(255)]
        public string? Spanish { get; set; }

        [StringLength(255)]
        public string? Italian { get; set; }

        [StringLength(255)]
        public string? Chinese { get; set; }

        [StringLength(255)]
        public string? Japanese { get; set; }

        [StringLength(255)]
        public string? Greek { get; set; }

        [StringLength(255)]
        public string? SouthAfrica { get; set; }

        [StringLength(255)]
        public string? Portuguese { get; set; }

        [StringLength(255)]
        public string? Indian { get; set; }

        [StringLength(255)]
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
