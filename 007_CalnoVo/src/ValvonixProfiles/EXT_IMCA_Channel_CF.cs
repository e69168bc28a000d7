/*
 * Maps one database row of channel section data to a plain object, one property per column, with
 * data annotations giving the key, the real column names and the string limits. Several columns
 * here carry longer names than in the angle and CE classes: "U (Lateral surface)", "G (weight per
 * meter)" and "c (Flange thickness)". There is also an extra "EY1 (ex)" column, and the plain EX
 * and EY columns are absent. Code shared across the profile classes therefore cannot assume the
 * same property names. Being partial, the class can gain members from other declarations.
 */
namespace CalnoVo.ValvonixProfiles
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public partial class EXT_IMCA_Channel_CF
	{
		[StringLength(255)]
		public string StandardName { get; set; }
		
		/// <summary>
		/// SectionName is the primary key, so each row needs a distinct, non-null value of at most
		/// 255 characters.
		/// </summary>
		[Key]
		[StringLength(255)]
		public string SectionName { get; set; }
		
		public Nullable<int> Standards { get; set; }
		
		public Nullable<int> Reserved { get; set; }
		
		[StringLength(15)]
		public string OwnerText { get; set; }
		
		/// <summary>
		/// Each Column attribute holds the table's real column name, and the property name escapes
		/// it: "h (Profile height)" becomes h__Profile_height_. Removing the attribute makes the
		/// mapper seek a column spelled like the property.
		/// </summary>
		[Column("h (Profile height)")]
		public Nullable<double> h__Profile_height_ { get; set; }
		
		[Column("b (Profile width)")]
		public Nullable<double> b__Profile_width_ { get; set; }
		
		[Column("ts (s) Web thickness")]
		public Nullable<double> ts__s__Web_thickness { get; set; }
		
		[Column("tg (t) Flange thickness")]
		public Nullable<double> tg__t__Flange_thickness { get; set; }
		
		[Column("EY (ex)")]
		public Nullable<double> EY__ex_ { get; set; }
		
		[Column("H1 (r3)")]
		public Nullable<double> H1__r3_ { get; set; }
		
		/// <summary>
		/// H2 has no attribute, so it maps by convention to a column named exactly H2.
		/// </summary>
		public Nullable<double> H2 { get; set; }
		
		[Column("r1 (r)")]
		public Nullable<double> r1__r_ { get; set; }
		
		[Column("A(F) Area")]
		public Nullable<double> A_F__Area { get; set; }
		
		[Column("EX (ey)")]
		public Nullable<double> EX__ey_ { get; set; }
		
		/// <summary>
		/// "EY1 (ex)" exists only in this class, alongside "EY (ex)" above. Each maps to its own
		/// column.
		/// </summary>
		[Column("EY1 (ex)")]
		public Nullable<double> EY1__ex_ { get; set; }
		
		/// <summary>
		/// The other two classes map a bare U column, but this table names it "U (Lateral
		/// surface)", so the property is U__Lateral_surface_.
		/// </summary>
		[Column("U (Lateral surface)")]
		public Nullable<double> U__Lateral_surface_ { get; set; }
		
		/// <summary>
		/// The weight column here is "G (weight per meter)", not the "G (kg per meter)" name used
		/// by the other two classes.
		/// </summary>
		[Column("G (weight per meter)")]
		public Nullable<double> G__weight_per_meter_ { get; set; }
		
		/// <summary>
		/// r2 maps by convention to a column named r2, so renaming the property changes which
		/// column it reads.
		/// </summary>
		public Nullable<double> r2 { get; set; }
		
		[Column("Profile type")]
		public Nullable<double> Profile_type { get; set; }
		
		/// <summary>
		/// The column here is "c (Flange thickness)" rather than a bare c, and it sits beside the
		/// separate "tg (t) Flange thickness" column.
		/// </summary>
		[Column("c (Flange thickness)")]
		public Nullable<double> c__Flange_thickness_ { get; set; }
		
		[Column("w1 (Flange holes)")]
		public Nullable<double> w1__Flange_holes_ { get; set; }
		
		[Column("w2 (Flange holes)")]
		public Nullable<double> w2__Flange_holes_ { get; set; }
		
		[Column("w3 (Flange holes)")]
		public Nullable<double> w3__Flange_holes_ { get; set; }
		
		[Column("H3 (Flange slope)")]
		public Nullable<double> H3__Flange_slope_ { get; set; }
		
		[Column("H4 (Web slope)")]
		public Nullable<double> H4__Web_slope_ { get; set; }
		
		/// <summary>
		/// " = " becomes three underscores, so "A = Sectional Area" gives A___Sectional_Area.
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
		/// The sup and inf columns differ only in that word, so each attribute must name its own
		/// column exactly.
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
		/// From SpanishAmericas on, the limit is 255, so a string that fits here may still be too
		/// long for the 64-character columns above.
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
