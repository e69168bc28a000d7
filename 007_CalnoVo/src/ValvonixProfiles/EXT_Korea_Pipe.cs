/*
 * Maps one row of a pipe-section table to an object keyed by SectionName, with double? columns for
 * some quantities and string columns for the rest. Column attributes pair properties with table
 * headers that contain spaces and symbols, and properties without the attribute use their own
 * names. Only the string properties carry the 255-character limit, while the numeric ones accept
 * any double or null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// The class shares many column headers with the beam class, but the types differ column by
    /// column. Here area, weight per meter, Iy, Iz and the two sup section moduli are doubles,
    /// while the matching inf moduli stay strings. Code that reads both classes therefore cannot
    /// treat a given header the same way in each.
    /// </summary>
    public class EXT_Korea_Pipe
    {
        /// <summary>
        /// Unlike the beam class, the string properties are declared without ?, so whether they may
        /// hold null depends on the project's nullable-reference setting.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// Each pipe is identified only by its section name, and a second row with the same name
        /// conflicts with the existing one.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved are text in the beam class but double? here, so a non-numeric
        /// value in these columns cannot be held by this property.
        /// </summary>
        public double? Standards { get; set; }

        public double? Reserved { get; set; }

        [StringLength(255)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Parameter1 and Parameter2 have no Column attribute and map under their own names. A null
        /// here means the cell is empty.
        /// </summary>
        public double? Parameter1 { get; set; }

        public double? Parameter2 { get; set; }

        /// <summary>
        /// Numeric columns carry no StringLength, because that limit applies only to text. Null
        /// stands for an empty cell while zero is a real value, so code must not treat the two
        /// alike.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("EX (ey)")]
        [StringLength(255)]
        public string EX__ey_ { get; set; }

        [Column("EY (ex)")]
        [StringLength(255)]
        public string EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        [StringLength(255)]
        public string U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        [Column("A = Sectional Area")]
        [StringLength(255)]
        public string A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        [StringLength(255)]
        public string Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        [StringLength(255)]
        public string Zg___z___Gravity_center { get; set; }

        [Column("Ix = x - Moment of inertia (at torsion)")]
        [StringLength(255)]
        public string Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }

        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }

        [Column("Iyz = Centrifugal Moment")]
        [StringLength(255)]
        public string Iyz___Centrifugal_Moment { get; set; }

        [Column("Alpha = angle of main inertia axis")]
        [StringLength(255)]
        public string Alpha___angle_of_main_inertia_axis { get; set; }

        [Column("Avy = Shear area")]
        [StringLength(255)]
        public string Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        [StringLength(255)]
        public string Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        [StringLength(255)]
        public string Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// Wy sup is a double? but Wy inf below is a string, so comparing the two needs the inf
        /// value parsed first. The Wz pair is split the same way.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        [StringLength(255)]
        public string Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        [StringLength(255)]
        public string Wz___z_inf___elastic_section_modulus { get; set; }

        [Column("Wy-pl = y - plastic section modulus")]
        [StringLength(255)]
        public string Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        [StringLength(255)]
        public string Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        [StringLength(255)]
        public string Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The localized label columns match the beam class one for one, and each holds text of at
        /// most 255 characters.
        /// </summary>
        [StringLength(255)]
        public string Deutsch { get; set; }

        [StringLength(255)]
        public string English { get; set; }

        [StringLength(255)]
        public string Nederlands { get; set; }

        [StringLength(255)]
        public string Francais { get; set; }

        [StringLength(255)]
        public string Cesky { get; set; }

        [StringLength(255)]
        public string Russian { get; set; }

        [StringLength(255)]
        public string Polish { get; set; }

        [StringLength(255)]
        public string USFrench { get; set; }

        [StringLength(255)]
        public string USEnglish { get; set; }

        [StringLength(255)]
        public string EnglishInternational { get; set; }

        [StringLength(255)]
        public string Spanish { get; set; }

        [StringLength(255)]
        public string Italian { get; set; }

        [StringLength(255)]
        public string Chinese { get; set; }

        [StringLength(255)]
        public string Japanese { get; set; }

        [StringLength(255)]
        public string Greek { get; set; }

        [StringLength(255)]
        public string SouthAfrica { get; set; }

        [StringLength(255)]
        public string Portuguese { get; set; }

        [StringLength(255)]
        public string Indian { get; set; }

        [StringLength(255)]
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

        /// <summary>
        /// BrazilPortuguese ends the mapping. Any property added after it needs a column with the
        /// same name in the pipe table.
        /// </summary>
        [StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
