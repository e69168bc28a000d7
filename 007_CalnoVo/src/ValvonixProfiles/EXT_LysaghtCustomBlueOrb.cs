/*
 * Holds one row of a section table in which a profile has a height, a width, ordering and point
 * counts, and two section strings, followed by computed section values and translated names. No
 * methods act on the data, so the Key, Column and StringLength attributes define how it maps and
 * what it accepts. SectionName is the only key, every number is nullable, and columns with spaces
 * or symbols are bound by exact Column text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
	/// <summary>
	/// This is a plain property bag with no constructor, so every field of a new instance starts as
	/// null.
	/// </summary>
	public class EXT_LysaghtCustomBlueOrb
	{
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string StandardName { get; set; }

		/// <summary>
		/// SectionName alone identifies a row, so it must be unique and non-null, while
		/// StandardName above carries no such requirement.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string SectionName { get; set; }

		public System.Nullable<int> Standards { get; set; }

		public System.Nullable<int> Reserved { get; set; }

		/// <summary>
		/// OwnerText is limited to 15 characters, and a longer value fails validation.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(15)]
		public string OwnerText { get; set; }

		/// <summary>
		/// Height and width are the only named dimensions, and their Column strings must match the
		/// column text exactly, spaces and parentheses included.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
		public System.Nullable<double> h__Profile_height_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
		public System.Nullable<double> b__Profile_width_ { get; set; }

		/// <summary>
		/// Order and Points are nullable ints mapped by their own names, so either may be empty.
		/// </summary>
		public System.Nullable<int> Order { get; set; }

		public System.Nullable<int> Points { get; set; }

		/// <summary>
		/// SimpleSection and ExactSimpleSection have no StringLength, so no maximum length is set
		/// for them, unlike the other text fields here.
		/// </summary>
		public string SimpleSection { get; set; }

		public string ExactSimpleSection { get; set; }

		/// <summary>
		/// The computed values use column names of the form Symbol = description, and the ' = '
		/// becomes three underscores in the property name, as in A___Sectional_Area.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
		public System.Nullable<double> A___Sectional_Area { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
		public System.Nullable<double> Yg___y___Gravity_center { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
		public System.Nullable<double> Zg___z___Gravity_center { get; set; }

		/// <summary>
		/// The column suffix " (at torsion)" appears as __at_torsion_ at the end of the property
		/// name.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
		public System.Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
		public System.Nullable<double> Iy___y___Moment_of_inertia { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
		public System.Nullable<double> Iz___z___Moment_of_inertia { get; set; }

		/// <summary>
		/// Iyz and Alpha are nullable like every other value, so a row may leave them empty.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Iyz = Centrifugal Moment")]
		public System.Nullable<double> Iyz___Centrifugal_Moment { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
		public System.Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
		public System.Nullable<double> Avy___Shear_area { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
		public System.Nullable<double> Avz___Shear_area { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
		public System.Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

		/// <summary>
		/// The sup and inf columns for Wy and Wz differ only by that word, and so do their
		/// properties, so take care to bind each to the right string.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
		public System.Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
		public System.Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
		public System.Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
		public System.Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }

		/// <summary>
		/// Wy-pl and Wz-pl put an underscore where the column has a hyphen.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
		public System.Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
		public System.Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
		public System.Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

		/// <summary>
		/// The language columns begin here, each mapped by its property name and capped at 64
		/// characters.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Deutsch { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string English { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Nederlands { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Francais { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Cesky { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Russian { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Polish { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string USFrench { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string USEnglish { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string EnglishInternational { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Spanish { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Italian { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Chinese { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Japanese { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Greek { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string SouthAfrica { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Portuguese { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Indian { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string Romanian { get; set; }

		/// <summary>
		/// SpanishAmericas and every language after it allow 255 characters rather than 64.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string SpanishAmericas { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Hungarian { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string TraditionalChinese { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Bulgarian { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string Turkish { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string BrazilPortuguese { get; set; }

	}
}
