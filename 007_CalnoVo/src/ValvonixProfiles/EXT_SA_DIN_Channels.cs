using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles {
	/// <summary>
    ///     Steel parametrical profiles: DIN standard channels
    /// </summary>
   public class EXT_SA_DIN_Channels {
		/// <summary>
		/// Optional standard label capped at 255 characters. StringLength is checked by
		/// data-annotation validation and used for the column size in the model. It is not part of
		/// the key, so many rows may share the same value.
		/// </summary>
		[StringLength(255)]
		public string StandardName { get; set; }

		/// <summary>
		/// SectionName is the only key, so each section name must be unique in this table. A second
		/// row with the same name is rejected as a duplicate key. A null name cannot identify a
		/// row.
		/// </summary>
		[StringLength(255)]
		[Key]
		public string SectionName { get; set; }

		/// <summary>
		/// Nullable, so a row may leave this column empty. The meaning of the stored integers is
		/// not set here, so keep any existing values as they are.
		/// </summary>
		public int? Standards { get; set; }

		/// <summary>
		/// Nullable integer column that is mapped but never interpreted by this class.
		/// </summary>
		public int? Reserved { get; set; }

		/// <summary>
		/// Capped at 15 characters, much shorter than the other text columns. Longer values fail
		/// validation or are truncated by the store.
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
		///     tg (t) Flange thickness
		/// </summary>
		[Column("tg (t) Flange thickness")]
		public double? tg__t__Flange_thickness { get; set; }

		/// <summary>
		///     EY (ex)
		/// </summary>
		[Column("EY (ex)")]
		public double? EY__ex_ { get; set; }

		/// <summary>
		///     r1 (r)
		/// </summary>
		[Column("r1 (r)")]
		public double? r1__r_ { get; set; }

		/// <summary>
		/// No Column attribute, so the column name is the property name itself. Renaming this
		/// property renames the column it maps to.
		/// </summary>
		public double? r2 { get; set; }

		/// <summary>
		/// Mapped by property name alone. A rename breaks the match with the existing column.
		/// </summary>
		public double? H4 { get; set; }

		/// <summary>
		/// This H3 has no description here. The parallel-flange table maps a column "H3 (Flange
		/// slope)" instead, so the two tables do not share this column name.
		/// </summary>
		public double? H3 { get; set; }

		/// <summary>
		///     w1 (Flange holes)
		/// </summary>
		[Column("w1 (Flange holes)")]
		public double? w1__Flange_holes_ { get; set; }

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
		///     EY1 (ex)
		/// </summary>
		[Column("EY1 (ex)")]
		public double? EY1__ex_ { get; set; }

		/// <summary>
		///     U (Lateral surface)
		/// </summary>
		[Column("U (Lateral surface)")]
		public double? U__Lateral_surface_ { get; set; }

		/// <summary>
		///     G (weight per meter)
		/// </summary>
		[Column("G (weight per meter)")]
		public double? G__weight_per_meter_ { get; set; }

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
		/// Plain-named property mapped to a column of the same name. The value may be null.
		/// </summary>
		public double? H2 { get; set; }

		/// <summary>
		/// In this table c is a bare column name. The parallel-flange class maps "c ( Flange
		/// thickness)", with a space after the parenthesis, so the two are not interchangeable.
		/// </summary>
		public double? c { get; set; }

		/// <summary>
		/// Bare column name here, while the parallel-flange table stores w2 under "w2 (Flange
		/// holes)".
		/// </summary>
		public double? w2 { get; set; }

		/// <summary>
		/// Bare column name, null when unset.
		/// </summary>
		public double? w3 { get; set; }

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
		/// Localized names run from Deutsch to Romanian and are capped at 64 characters each. The
		/// later language columns allow 255. Check the limit of the specific column before storing
		/// a longer translation.
		/// </summary>
		[StringLength(64)]
		public string Deutsch { get; set; }

		/// <summary>
		/// Every language column is nullable. A missing translation comes back as null, not as
		/// another language.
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
		/// From SpanishAmericas on, the limit is 255 instead of 64, so these columns accept longer
		/// names than the earlier languages.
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
		/// This is the last localized column, also limited to 255 characters.
		/// </summary>
		[StringLength(255)]
		public string BrazilPortuguese { get; set; }
	}
}
