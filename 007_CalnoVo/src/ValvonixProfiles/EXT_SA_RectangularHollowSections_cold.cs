using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles {
	/// <summary>
    ///     Steel parametrical profiles: Rectangular hollow sections - cold formed
    /// </summary>
   public class EXT_SA_RectangularHollowSections_cold {
		/// <summary>
		/// Optional label of at most 255 characters, with no uniqueness rule.
		/// </summary>
		[StringLength(255)]
		public string StandardName { get; set; }

		/// <summary>
		/// This is the sole key, so section names must be unique within this table. The same name
		/// may still appear in the channel tables, because each class maps its own table.
		/// </summary>
		[StringLength(255)]
		[Key]
		public string SectionName { get; set; }

		/// <summary>
		/// Nullable integer. This class gives it no interpretation.
		/// </summary>
		public int? Standards { get; set; }

		/// <summary>
		/// Mapped nullable integer, unused by any rule shown here.
		/// </summary>
		public int? Reserved { get; set; }

		/// <summary>
		/// Capped at 15 characters, shorter than every other text column.
		/// </summary>
		[StringLength(15)]
		public string OwnerText { get; set; }

		/// <summary>
		///     h (Profile height)
		/// </summary>
		[Column("h (Profile height)")]
		public double? h__Profile_height_ { get; set; }

		/// <summary>
		///     b (Profile width)
		/// </summary>
		[Column("b (Profile width)")]
		public double? b__Profile_width_ { get; set; }

		/// <summary>
		///     ts (s) Web thickness
		/// </summary>
		[Column("ts (s) Web thickness")]
		public double? ts__s__Web_thickness { get; set; }

		/// <summary>
		///     r1 (r)
		/// </summary>
		[Column("r1 (r)")]
		public double? r1__r_ { get; set; }

		/// <summary>
		/// Mapped by property name. Renaming it renames the column.
		/// </summary>
		public double? r2 { get; set; }

		/// <summary>
		///     A(F) Area
		/// </summary>
		[Column("A(F) Area")]
		public double? A_F__Area { get; set; }

		/// <summary>
		///     EX (ey)
		/// </summary>
		[Column("EX (ey)")]
		public double? EX__ey_ { get; set; }

		/// <summary>
		///     EY (ex)
		/// </summary>
		[Column("EY (ex)")]
		public double? EY__ex_ { get; set; }

		/// <summary>
		/// Here the lateral surface column is named plain U. The channel tables use "U (Lateral
		/// surface)", so code shared across tables cannot assume one column name.
		/// </summary>
		public double? U { get; set; }

		/// <summary>
		/// Plain G here, while the channel tables map "G (weight per meter)".
		/// </summary>
		public double? G { get; set; }

        /// <summary>
        ///     tg (t)
        /// </summary>
        [Column("tg (t)")]
		public double? tg__t_ { get; set; }

        /// <summary>
        ///     Profile type
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        ///     H1 (r3)
        /// </summary>
        [Column("H1 (r3)")]
		public double? H1__r3_ { get; set; }

		/// <summary>
		/// Bare-named nullable column. Renaming the property changes the column it binds to.
		/// </summary>
		public double? H2 { get; set; }

		/// <summary>
		/// Here c has no description. The parallel-flange table maps "c ( Flange thickness)"
		/// instead.
		/// </summary>
		public double? c { get; set; }

		/// <summary>
		/// Plain w1 in this table, while both channel tables map "w1 (Flange holes)".
		/// </summary>
		public double? w1 { get; set; }

		public double? w2 { get; set; }

		public double? w3 { get; set; }

		/// <summary>
		/// H3 and H4 are bare-named here. The parallel-flange table instead uses "H3 (Flange
		/// slope)" and has no H4.
		/// </summary>
		public double? H3 { get; set; }

		public double? H4 { get; set; }

		/// <summary>
		///     A = Sectional Area
		/// </summary>
		[Column("A = Sectional Area")]
		public double? A___Sectional_Area { get; set; }

		/// <summary>
		///     Yg = y - Gravity center
		/// </summary>
		[Column("Yg = y - Gravity center")]
		public double? Yg___y___Gravity_center { get; set; }

		/// <summary>
		///     Zg = z - Gravity center
		/// </summary>
		[Column("Zg = z - Gravity center")]
		public double? Zg___z___Gravity_center { get; set; }

		/// <summary>
		///     Ix = x - Moment of inertia (at torsion)
		/// </summary>
		[Column("Ix = x - Moment of inertia (at torsion)")]
		public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

		/// <summary>
		///     Iy = y - Moment of inertia
		/// </summary>
		[Column("Iy = y - Moment of inertia")]
		public double? Iy___y___Moment_of_inertia { get; set; }

		/// <summary>
		///     Iz = z - Moment of inertia
		/// </summary>
		[Column("Iz = z - Moment of inertia")]
		public double? Iz___z___Moment_of_inertia { get; set; }

		/// <summary>
		///     Iyz = Centrifugal Moment
		/// </summary>
		[Column("Iyz = Centrifugal Moment")]
		public double? Iyz___Centrifugal_Moment { get; set; }

		/// <summary>
		///     Alpha = angle of main inertia axis
		/// </summary>
		[Column("Alpha = angle of main inertia axis")]
		public double? Alpha___angle_of_main_inertia_axis { get; set; }

		/// <summary>
		///     Avy = Shear area
		/// </summary>
		[Column("Avy = Shear area")]
		public double? Avy___Shear_area { get; set; }

		/// <summary>
		///     Avz = Shear area
		/// </summary>
		[Column("Avz = Shear area")]
		public double? Avz___Shear_area { get; set; }

		/// <summary>
		///     Wx = x - Elastic section modulus (at torsion)
		/// </summary>
		[Column("Wx = x - Elastic section modulus (at torsion)")]
		public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

		/// <summary>
		///     Wy = y sup - elastic section modulus
		/// </summary>
		[Column("Wy = y sup - elastic section modulus")]
		public double? Wy___y_sup___elastic_section_modulus { get; set; }

		/// <summary>
		///     Wy = y inf - elastic section modulus
		/// </summary>
		[Column("Wy = y inf - elastic section modulus")]
		public double? Wy___y_inf___elastic_section_modulus { get; set; }

		/// <summary>
		///     Wz = z sup - elastic section modulus
		/// </summary>
		[Column("Wz = z sup - elastic section modulus")]
		public double? Wz___z_sup___elastic_section_modulus { get; set; }

		/// <summary>
		///     Wz = z inf - elastic section modulus
		/// </summary>
		[Column("Wz = z inf - elastic section modulus")]
		public double? Wz___z_inf___elastic_section_modulus { get; set; }

		/// <summary>
		///     Wy-pl = y - plastic section modulus
		/// </summary>
		[Column("Wy-pl = y - plastic section modulus")]
		public double? Wy_pl___y___plastic_section_modulus { get; set; }

		/// <summary>
		///     Wz-pl = z - plastic section modulus
		/// </summary>
		[Column("Wz-pl = z - plastic section modulus")]
		public double? Wz_pl___z___plastic_section_modulus { get; set; }

		/// <summary>
		///     Iw = Sectorial moment of inertia
		/// </summary>
		[Column("Iw = Sectorial moment of inertia")]
		public double? Iw___Sectorial_moment_of_inertia { get; set; }

		/// <summary>
		/// Localized names from Deutsch to Romanian allow at most 64 characters. Later languages
		/// allow 255.
		/// </summary>
		[StringLength(64)]
		public string Deutsch { get; set; }

		/// <summary>
		/// Nullable. A missing translation stays null.
		/// </summary>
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
		/// From here on, the limit rises to 255 characters.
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

		/// <summary>
		/// This is the last localized column, with a 255-character limit.
		/// </summary>
		[StringLength(255)]
		public string BrazilPortuguese { get; set; }
	}
}
