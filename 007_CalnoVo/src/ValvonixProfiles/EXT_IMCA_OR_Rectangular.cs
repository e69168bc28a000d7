/*
 * Maps one row of a table of rectangular section profiles onto an object with one nullable
 * property per column, so an empty cell reads back as null rather than zero or an empty string.
 * The attributes do all of the mapping: Key picks the identifying column, Column supplies stored
 * names that are not valid C# identifiers, and StringLength caps the text columns. The class holds
 * no methods or derived values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
	public class EXT_IMCA_OR_Rectangular
	{
		[StringLength(255)]
		 public string? StandardName
		{ get; set; }

		/// <summary>
		/// SectionName alone is the key, so two rows with the same section name identify the same
		/// entity; StandardName is not part of the key and does not tell them apart.
		/// </summary>
		[Key]
		[StringLength(255)]
		 public string? SectionName
		{ get; set; }

		 public int? Standards
		{ get; set; }

		 public int? Reserved
		{ get; set; }

		/// <summary>
		/// OwnerText allows at most 15 characters, far fewer than the 255 allowed for the two name
		/// columns, so a longer value fails StringLength validation.
		/// </summary>
		[StringLength(15)]
		 public string? OwnerText
		{ get; set; }

		/// <summary>
		/// Property names mirror the Column strings, with each space or bracket turned into an
		/// underscore, so 'h (Profile height)' becomes h__Profile_height_. Renaming a property is
		/// harmless while its Column string stays the same, but editing that string points the
		/// property at a different column.
		/// </summary>
		[Column("h (Profile height)")]
		 public double? h__Profile_height_
		{ get; set; }

		[Column("b (Profile width)")]
		 public double? b__Profile_width_
		{ get; set; }

		[Column("ts (s) Web thickness")]
		 public double? ts__s__Web_thickness
		{ get; set; }

		[Column("r1 (r)")]
		 public double? r1__r_
		{ get; set; }

		 /// <summary>
		 /// r2 has no Column attribute, so it maps to a column named exactly r2; the same holds for
		 /// U, G, H2, c, w1, w2, w3, H3 and H4.
		 /// </summary>
		 public double? r2
		{ get; set; }

		[Column("A(F) Area")]
		 public double? A_F__Area
		{ get; set; }

		[Column("EX (ey)")]
		 public double? EX__ey_
		{ get; set; }

		[Column("EY (ex)")]
		 public double? EY__ex_
		{ get; set; }

		 public double? U
		{ get; set; }

		 public double? G
		{ get; set; }

		[Column("tg (t) Flange thickness")]
		 public double? tg__t__Flange_thickness
		{ get; set; }

		/// <summary>
		/// Profile type is stored as a nullable double, not an integer, so any comparison with a
		/// whole number goes through floating point.
		/// </summary>
		[Column("Profile type")]
		 public double? Profile_type
		{ get; set; }

		[Column("H1 (r3)")]
		 public double? H1__r3_
		{ get; set; }

		 public double? H2
		{ get; set; }

		 public double? c
		{ get; set; }

		 public double? w1
		{ get; set; }

		 public double? w2
		{ get; set; }

		 public double? w3
		{ get; set; }

		 public double? H3
		{ get; set; }

		 public double? H4
		{ get; set; }

		/// <summary>
		/// A space, an equals sign and another space each become an underscore, so 'A = Sectional
		/// Area' maps to A___Sectional_Area. This column is separate from 'A(F) Area' above, and
		/// the two values are stored independently.
		/// </summary>
		[Column("A = Sectional Area")]
		 public double? A___Sectional_Area
		{ get; set; }

		[Column("Yg = y - Gravity center")]
		 public double? Yg___y___Gravity_center
		{ get; set; }

		[Column("Zg = z - Gravity center")]
		 public double? Zg___z___Gravity_center
		{ get; set; }

		[Column("Ix = x - Moment of inertia (at torsion)")]
		 public double? Ix___x___Moment_of_inertia__at_torsion_
		{ get; set; }

		[Column("Iy = y - Moment of inertia")]
		 public double? Iy___y___Moment_of_inertia
		{ get; set; }

		[Column("Iz = z - Moment of inertia")]
		 public double? Iz___z___Moment_of_inertia
		{ get; set; }

		[Column("Iyz = Centrifugal Moment")]
		 public double? Iyz___Centrifugal_Moment
		{ get; set; }

		[Column("Alpha = angle of main inertia axis")]
		 public double? Alpha___angle_of_main_inertia_axis
		{ get; set; }

		[Column("Avy = Shear area")]
		 public double? Avy___Shear_area
		{ get; set; }

		[Column("Avz = Shear area")]
		 public double? Avz___Shear_area
		{ get; set; }

		[Column("Wx = x - Elastic section modulus (at torsion)")]
		 public double? Wx___x___Elastic_section_modulus__at_torsion_
		{ get; set; }

		/// <summary>
		/// The sup and inf moduli share the prefix 'Wy =' and differ only in later words, so each
		/// Column string must be copied exactly to keep the pair apart.
		/// </summary>
		[Column("Wy = y sup - elastic section modulus")]
		 public double? Wy___y_sup___elastic_section_modulus
		{ get; set; }

		[Column("Wy = y inf - elastic section modulus")]
		 public double? Wy___y_inf___elastic_section_modulus
		{ get; set; }

		[Column("Wz = z sup - elastic section modulus")]
		 public double? Wz___z_sup___elastic_section_modulus
		{ get; set; }

		[Column("Wz = z inf - elastic section modulus")]
		 public double? Wz___z_inf___elastic_section_modulus
		{ get; set; }

		[Column("Wy-pl = y - plastic section modulus")]
		 public double? Wy_pl___y___plastic_section_modulus
		{ get; set; }

		[Column("Wz-pl = z - plastic section modulus")]
		 public double? Wz_pl___z___plastic_section_modulus
		{ get; set; }

		[Column("Iw = Sectorial moment of inertia")]
		 public double? Iw___Sectorial_moment_of_inertia
		{ get; set; }

		/// <summary>
		/// Each language name column from Deutsch through Romanian allows 64 characters.
		/// </summary>
		[StringLength(64)]
		 public string? Deutsch
		{ get; set; }

		[StringLength(64)]
		 public string? English
		{ get; set; }

		[StringLength(64)]
		 public string? Nederlands
		{ get; set; }

		[StringLength(64)]
		 public string? Francais
		{ get; set; }

		[StringLength(64)]
		 public string? Cesky
		{ get; set; }

		[StringLength(64)]
		 public string? Russian
		{ get; set; }

		[StringLength(64)]
		 public string? Polish
		{ get; set; }

		[StringLength(64)]
		 public string? USFrench
		{ get; set; }

		[StringLength(64)]
		 public string? USEnglish
		{ get; set; }

		[StringLength(64)]
		 public string? EnglishInternational
		{ get; set; }

		[StringLength(64)]
		 public string? Spanish
		{ get; set; }

		[StringLength(64)]
		 public string? Italian
		{ get; set; }

		[StringLength(64)]
		 public string? Chinese
		{ get; set; }

		[StringLength(64)]
		 public string? Japanese
		{ get; set; }

		[StringLength(64)]
		 public string? Greek
		{ get; set; }

		[StringLength(64)]
		 public string? SouthAfrica
		{ get; set; }

		[StringLength(64)]
		 public string? Portuguese
		{ get; set; }

		[StringLength(64)]
		 public string? Indian
		{ get; set; }

		[StringLength(64)]
		 public string? Romanian
		{ get; set; }

		/// <summary>
		/// From SpanishAmericas to the end, the text columns allow 255 characters instead of 64.
		/// </summary>
		[StringLength(255)]
		 public string? SpanishAmericas
		{ get; set; }

		[StringLength(255)]
		 public string? Hungarian
		{ get; set; }

		[StringLength(255)]
		 public string? TraditionalChinese
		{ get; set; }

		[StringLength(255)]
		 public string? Bulgarian
		{ get; set; }

		[StringLength(255)]
		 public string? Turkish
		{ get; set; }

		[StringLength(255)]
		 public string? BrazilPortuguese
		{ get; set; }
	}
}
