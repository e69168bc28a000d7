/*
 * Stores one row of section data whose key is the section name, with nullable numeric properties
 * and localized names. The attributes give each property its real column name where that name has
 * spaces or symbols, and cap string lengths for validation. The class only carries data, so
 * numbers and texts pass through as stored.
 */
namespace CalnoVo.ValvonixProfiles
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public partial class INT_OMEGA
	{
		/// <summary>
		/// Limited to 255 characters by validation and by the width of a generated column.
		/// </summary>
		[StringLength(255)]
		public string StandardName { get; set; }
	
		/// <summary>
		/// SectionName is the primary key, so each row needs a distinct, non-empty section name
		/// before it is inserted.
		/// </summary>
		[Key]
		[StringLength(255)]
		public string SectionName { get; set; }
		public Nullable<int> Standards { get; set; }
		/// <summary>
		/// Nullable int, so a row without a value yields null, and callers must test HasValue.
		/// </summary>
		public Nullable<int> Reserved { get; set; }
	
		/// <summary>
		/// Only 15 characters are allowed, so longer owner text fails validation.
		/// </summary>
		[StringLength(15)]
		public string OwnerText { get; set; }
	
		/// <summary>
		/// In "h (Profile height)", the space and both brackets become underscores in
		/// h__Profile_height_. Renaming the property is safe while this attribute keeps the column
		/// name.
		/// </summary>
		[Column("h (Profile height)")]
		public Nullable<double> h__Profile_height_ { get; set; }
	
		[Column("b (Profile width)")]
		public Nullable<double> b__Profile_width_ { get; set; }
		/// <summary>
		/// These four properties have no attributes, so they map under their own names, and the
		/// strings have no length limit from this class.
		/// </summary>
		public Nullable<int> Order { get; set; }
		public Nullable<int> Points { get; set; }
		public string SimpleSection { get; set; }
		public string ExactSimpleSection { get; set; }
	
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
	
		[Column("Wy = y sup - elastic section modulus")]
		public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
	
		[Column("Wy = y inf - elastic section modulus")]
		public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
	
		[Column("Wz = z sup - elastic section modulus")]
		public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
	
		[Column("Wz = z inf - elastic section modulus")]
		public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
	
		/// <summary>
		/// In "Wy-pl = y - plastic section modulus", the hyphens, spaces and equals sign all become
		/// underscores, giving Wy_pl___y___plastic_section_modulus.
		/// </summary>
		[Column("Wy-pl = y - plastic section modulus")]
		public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
	
		[Column("Wz-pl = z - plastic section modulus")]
		public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
	
		[Column("Iw = Sectorial moment of inertia")]
		public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }
	
		/// <summary>
		/// The language fields through Romanian hold up to 64 characters, and those from
		/// SpanishAmericas on hold up to 255.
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
