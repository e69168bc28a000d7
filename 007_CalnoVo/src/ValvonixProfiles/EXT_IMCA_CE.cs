/*
 * Maps one database row of section data to a plain object, with one property per column and the
 * data annotations giving the key, the real column names and the string limits. The layout follows
 * the angle and channel classes, but the column set differs: this table has a flange thickness, a
 * plain r3 and no web slope. It also lacks the standalone EX and the second "ts (s)" column found
 * in the angle table. The classes share no base type, so code that handles several profile tables
 * must treat each one on its own terms. Null numbers mean NULL in the table, not zero.
 */
namespace CalnoVo.ValvonixProfiles
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public partial class EXT_IMCA_CE
	{
		[StringLength(255)]
		public string StandardName { get; set; }
		
		/// <summary>
		/// The key is SectionName, so each row needs a distinct, non-null name of at most 255
		/// characters.
		/// </summary>
		[Key]
		[StringLength(255)]
		public string SectionName { get; set; }
		
		public Nullable<int> Standards { get; set; }
		
		public Nullable<int> Reserved { get; set; }
		
		[StringLength(15)]
		public string OwnerText { get; set; }
		
		/// <summary>
		/// The attribute keeps the real column name; without it, the mapper would look for a column
		/// spelled like the property.
		/// </summary>
		[Column("h (Profile height)")]
		public Nullable<double> h__Profile_height_ { get; set; }
		
		[Column("b (Profile width)")]
		public Nullable<double> b__Profile_width_ { get; set; }
		
		[Column("ts (s) Web thickness")]
		public Nullable<double> ts__s__Web_thickness { get; set; }
		
		/// <summary>
		/// Only this class and the channel class map a "tg (t) Flange thickness" column.
		/// </summary>
		[Column("tg (t) Flange thickness")]
		public Nullable<double> tg__t__Flange_thickness { get; set; }
		
		[Column("EY (ex)")]
		public Nullable<double> EY__ex_ { get; set; }
		
		/// <summary>
		/// "r1 (r)" has no inner spaces, so the property is r1__r_, not the r1___r__ used in the
		/// angle class.
		/// </summary>
		[Column("r1 (r)")]
		public Nullable<double> r1__r_ { get; set; }
		
		public Nullable<double> r2 { get; set; }
		
		/// <summary>
		/// The plain r3 column maps by convention under its own name and is separate from the "H1
		/// (r3)" column mapped further down.
		/// </summary>
		public Nullable<double> r3 { get; set; }
		
		[Column("H3 (Flange slope)")]
		public Nullable<double> H3__Flange_slope_ { get; set; }
		
		[Column("w1 (Flange holes)")]
		public Nullable<double> w1__Flange_holes_ { get; set; }
		
		[Column("A(F) Area")]
		public Nullable<double> A_F__Area { get; set; }
		
		/// <summary>
		/// This table maps "EX (ey)" but has no standalone EX column. EY below is a standalone
		/// column, separate from "EY (ex)".
		/// </summary>
		[Column("EX (ey)")]
		public Nullable<double> EX__ey_ { get; set; }
		
		public Nullable<double> EY { get; set; }
		
		/// <summary>
		/// U and c below carry no attribute, so the table must have columns named exactly U and c.
		/// </summary>
		public Nullable<double> U { get; set; }
		
		[Column("G (kg per meter)")]
		public Nullable<double> G__kg_per_meter_ { get; set; }
		
		[Column("Profile type")]
		public Nullable<double> Profile_type { get; set; }
		
		[Column("H1 (r3)")]
		public Nullable<double> H1__r3_ { get; set; }
		
		public Nullable<double> H2 { get; set; }
		
		public Nullable<double> c { get; set; }
		
		[Column("w2 (Flange holes)")]
		public Nullable<double> w2__Flange_holes_ { get; set; }
		
		[Column("w3 (Flange holes)")]
		public Nullable<double> w3__Flange_holes_ { get; set; }
		
		/// <summary>
		/// "A = Sectional Area" becomes A___Sectional_Area, because the space, equals sign and
		/// space each become an underscore.
		/// </summary>
		[Column("A = Sectional Area")]
		public Nullable<double> A___Sectional_Area { get; set; }
		
		[Column("Yg = y - Gravity center")]
		public Nullable<double> Yg___y___Gravity_center { get; set; }
		
		[Column("Zg = z - Gravity center")]
		public Nullable<double> Zg___z___Gravity_center { get; set; }
		
		[Column("Ix = x - Moment of inertia (at torsion)")]
		public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
		
		[Column("Iy = y - Moment of inertia")]
		public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
		
		[Column("Iz = z - Moment of inertia")]
		public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
		
		[Column("Iyz = Centrifugal Moment")]
		public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
		
		[Column("Alpha = angle of main inertia axis")]
		public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
		
		[Column("Avy = Shear area")]
		public Nullable<double> Avy___Shear_area { get; set; }
		
		[Column("Avz = Shear area")]
		public Nullable<double> Avz___Shear_area { get; set; }
		
		[Column("Wx = x - Elastic section modulus (at torsion)")]
		public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
		
		/// <summary>
		/// The sup and inf pairs are separate columns whose names differ in one word, so each
		/// attribute must match its own column exactly.
		/// </summary>
		[Column("Wy = y sup - elastic section modulus")]
		public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
		
		[Column("Wy = y inf - elastic section modulus")]
		public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
		
		[Column("Wz = z sup - elastic section modulus")]
		public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
		
		[Column("Wz = z inf - elastic section modulus")]
		public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
		
		[Column("Wy-pl = y - plastic section modulus")]
		public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
		
		[Column("Wz-pl = z - plastic section modulus")]
		public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
		
		[Column("Iw = Sectorial moment of inertia")]
		public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }
		
		/// <summary>
		/// The language columns allow 64 characters through Romanian. Longer strings fail data
		/// annotation validation.
		/// </summary>
		[StringLength(64)]
		public string Deutsch { get; set; }
		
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
		/// From SpanishAmericas to BrazilPortuguese, the limit is 255 characters.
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
		
		[StringLength(255)]
		public string BrazilPortuguese { get; set; }
	}
}
