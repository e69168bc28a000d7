/*
 * Holds one row of a section-profile table, with one property per column: identity and ownership
 * fields, geometric dimensions, computed section values, and a translated name per language. There
 * are no methods, so the attributes carry all the rules. Key makes SectionName the row identity,
 * and Column binds properties to columns whose names contain spaces, parentheses or symbols.
 * StringLength sets the text limits. Every number is nullable, so any numeric column may be empty
 * for a given row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
	/// <summary>
	/// This is a plain property bag with no constructor or logic, so every string and nullable
	/// number in a new instance starts as null.
	/// </summary>
	public class EXT_Lipped_Angles
	{
		/// <summary>
		/// StandardName is capped at 255 characters but is not part of the key, so nothing here
		/// requires it to be unique.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string StandardName { get; set; }

		/// <summary>
		/// SectionName is the only key, so each row needs a distinct, non-null value here, within
		/// the same 255-character limit.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(255)]
		public string SectionName { get; set; }

		/// <summary>
		/// Standards and Reserved have no Column attribute, so each maps to a column with its own
		/// property name.
		/// </summary>
		public System.Nullable<int> Standards { get; set; }

		public System.Nullable<int> Reserved { get; set; }

		/// <summary>
		/// OwnerText allows at most 15 characters, far fewer than any other limited text field
		/// here, and a longer value fails validation.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(15)]
		public string OwnerText { get; set; }

		/// <summary>
		/// Column names with spaces and parentheses are not legal C# identifiers, so the property
		/// uses an underscore form and the attribute holds the exact column text. Renaming the
		/// property leaves the mapping intact, but editing the string breaks it.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
		public System.Nullable<double> h__Profile_height_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
		public System.Nullable<double> b__Profile_width_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
		public System.Nullable<double> ts__s__Web_thickness { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("tg (s) Flange thickness")]
		public System.Nullable<double> tg__s__Flange_thickness { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
		public System.Nullable<double> r1__r_ { get; set; }

		/// <summary>
		/// EX (ey) and EY (ex) are separate columns whose letters cross over, so keep each property
		/// bound by its attribute string rather than matching by letter.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
		public System.Nullable<double> EX__ey_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
		public System.Nullable<double> EY__ex_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
		public System.Nullable<double> H1__r3_ { get; set; }

		public System.Nullable<double> H2 { get; set; }

		/// <summary>
		/// A (F) Area here and A = Sectional Area further down are two distinct columns, each with
		/// its own property.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("A (F) Area")]
		public System.Nullable<double> A__F__Area { get; set; }

		/// <summary>
		/// EX (ez) is a different column from EX (ey) above, and only the text in parentheses tells
		/// their properties apart.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("EX (ez)")]
		public System.Nullable<double> EX__ez_ { get; set; }

		/// <summary>
		/// EY1(ex) has no space before the parenthesis, unlike its neighbours, and the attribute
		/// must match that exactly.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("EY1(ex)")]
		public System.Nullable<double> EY1_ex_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
		public System.Nullable<double> U__Lateral_surface_ { get; set; }

		/// <summary>
		/// The attribute string must keep the spelling Weigth as written, because the column is
		/// matched by its exact text.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("G (Weigth per meter)")]
		public System.Nullable<double> G__Weigth_per_meter_ { get; set; }

		public System.Nullable<double> r2 { get; set; }

		/// <summary>
		/// Profile type is stored as a nullable double rather than an int or text, so code
		/// expecting whole numbers must convert it.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
		public System.Nullable<double> Profile_type { get; set; }

		public System.Nullable<double> c { get; set; }

		/// <summary>
		/// w1, w2 and w3 share the suffix (Flange holes) and differ only in their leading name.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("w1 (Flange holes)")]
		public System.Nullable<double> w1__Flange_holes_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("w2 (Flange holes)")]
		public System.Nullable<double> w2__Flange_holes_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("w3 (Flange holes)")]
		public System.Nullable<double> w3__Flange_holes_ { get; set; }

		public System.Nullable<double> H3 { get; set; }

		public System.Nullable<double> H4 { get; set; }

		/// <summary>
		/// From here to Iw, the columns follow the pattern Symbol = description, and the ' = '
		/// becomes three underscores in the property name. For example, "A = Sectional Area"
		/// becomes A___Sectional_Area.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
		public System.Nullable<double> A___Sectional_Area { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
		public System.Nullable<double> Yg___y___Gravity_center { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
		public System.Nullable<double> Zg___z___Gravity_center { get; set; }

		/// <summary>
		/// The suffix " (at torsion)" turns into __at_torsion_ at the end of the property name,
		/// because the space and opening parenthesis each become an underscore.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
		public System.Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
		public System.Nullable<double> Iy___y___Moment_of_inertia { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
		public System.Nullable<double> Iz___z___Moment_of_inertia { get; set; }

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
		/// Wy and Wz each have a sup column and an inf column, and the words sup and inf are all
		/// that separate the two properties of each pair.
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
		/// The hyphen in Wy-pl becomes a single underscore, giving Wy_pl.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
		public System.Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
		public System.Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
		public System.Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }

		/// <summary>
		/// The translated names start here, one text column per language, each mapped by property
		/// name with no Column attribute and capped at 64 characters.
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
		/// From SpanishAmericas to the end, the language columns allow 255 characters instead of
		/// 64.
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
