using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
	/// <summary>
	/// Record shape for one channel section row in this series, with the same members, types and
	/// limits as EXT_GUS_U8240_97EP and EXT_GUS_U8240_97P. Keep the three in step when a column is
	/// added or changed. Each Column attribute holds the stored column name, including its spaces,
	/// parentheses and equals signs. A property can be renamed freely, but the attribute string
	/// must match the column letter for letter or the mapping breaks. Every numeric member is
	/// nullable, so a blank cell reads as null rather than zero, and callers must handle null
	/// before doing arithmetic. Profile type is held as a double, not an int, so compare it with
	/// that in mind.
	/// </summary>
	public class EXT_GUS_U8240_97LP
	{
		/// <summary>
		/// StandardName is capped at 255 characters but is not part of the key. Many rows may share
		/// one value, and it may be null. SectionName below is the sole key, so two sections with
		/// the same name cannot both be stored in this series. Key comparison follows the database
		/// collation, so names differing only in case may clash. OwnerText allows just 15
		/// characters. The first nineteen language name columns, Deutsch through Romanian, allow 64
		/// characters. SpanishAmericas through BrazilPortuguese allow 255. Validation applies these
		/// limits, so a longer translation fails there rather than being cut short.
		/// </summary>
		[StringLength(255)] 
        public  string StandardName { get; set; }
		//SectionName
		[Key, StringLength(255)] 
        public  string SectionName { get; set; }
		//Standards
		public  int? Standards { get; set; }
		//Reserved
		public  int? Reserved { get; set; }
		//OwnerText
		[StringLength(15)] 
        public  string OwnerText { get; set; }
		//h (Profile height)
		[Column("h (Profile height)")] 
        public  double? h__Profile_height_ { get; set; }
		//b (Profile width)
		[Column("b (Profile width)")] 
        public  double? b__Profile_width_ { get; set; }
		//ts (s) Web thickness
		[Column("ts (s) Web thickness")] 
        public  double? ts__s__Web_thickness { get; set; }
		//tg (t) Flange thickness
		[Column("tg (t) Flange thickness")] 
        public  double? tg__t__Flange_thickness { get; set; }
		//EY (ex)
		[Column("EY (ex)")] 
        public  double? EY__ex_ { get; set; }
		//r1 (r)
		[Column("r1 (r)")] 
        public  double? r1__r_ { get; set; }
		//r2
		public  double? r2 { get; set; }
		//r3
		public  double? r3 { get; set; }
		//H3
		public  double? H3 { get; set; }
		//w1 (Flange holes)
		[Column("w1 (Flange holes)")] 
        public  double? w1__Flange_holes_ { get; set; }
		//A(F) Area
		[Column("A(F) Area")] 
        public  double? A_F__Area { get; set; }
		//EX (ey)
		[Column("EX (ey)")] 
        public  double? EX__ey_ { get; set; }
		//EY1 (ex)
		[Column("EY1 (ex)")] 
        public  double? EY1__ex_ { get; set; }
		//U (Lateral surface)
		[Column("U (Lateral surface)")] 
        public  double? U__Lateral_surface_ { get; set; }
		//G (weight per meter)
		[Column("G (weight per meter)")] 
        public  double? G__weight_per_meter_ { get; set; }
		//Profile type
		[Column("Profile type")] 
        public  double? Profile_type { get; set; }
		//H1 (r3)
		[Column("H1 (r3)")] 
        public  double? H1__r3_ { get; set; }
		//H2
		public  double? H2 { get; set; }
		//c
		public  double? c { get; set; }
		//w2
		public  double? w2 { get; set; }
		//w3
		public  double? w3 { get; set; }
		//A = Sectional Area
		[Column("A = Sectional Area")] 
        public  double? A___Sectional_Area { get; set; }
		//Yg = y - Gravity center
		[Column("Yg = y - Gravity center")] 
        public  double? Yg___y___Gravity_center { get; set; }
		//Zg = z - Gravity center
		[Column("Zg = z - Gravity center")] 
        public  double? Zg___z___Gravity_center { get; set; }
		//Ix = x - Moment of inertia (at torsion)
		[Column("Ix = x - Moment of inertia (at torsion)")] 
        public  double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
		//Iy = y - Moment of inertia
		[Column("Iy = y - Moment of inertia")] 
        public  double? Iy___y___Moment_of_inertia { get; set; }
		//Iz = z - Moment of inertia
		[Column("Iz = z - Moment of inertia")] 
        public  double? Iz___z___Moment_of_inertia { get; set; }
		//Iyz = Centrifugal Moment
		[Column("Iyz = Centrifugal Moment")] 
        public  double? Iyz___Centrifugal_Moment { get; set; }
		//Alpha = angle of main inertia axis
		[Column("Alpha = angle of main inertia axis")] 
        public  double? Alpha___angle_of_main_inertia_axis { get; set; }
		//Avy = Shear area
		[Column("Avy = Shear area")] 
        public  double? Avy___Shear_area { get; set; }
		//Avz = Shear area
		[Column("Avz = Shear area")] 
        public  double? Avz___Shear_area { get; set; }
		//Wx = x - Elastic section modulus (at torsion)
		[Column("Wx = x - Elastic section modulus (at torsion)")] 
        public  double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
		//Wy = y sup - elastic section modulus
		[Column("Wy = y sup - elastic section modulus")] 
        public  double? Wy___y_sup___elastic_section_modulus { get; set; }
		//Wy = y inf - elastic section modulus
		[Column("Wy = y inf - elastic section modulus")] 
        public  double? Wy___y_inf___elastic_section_modulus { get; set; }
		//Wz = z sup - elastic section modulus
		[Column("Wz = z sup - elastic section modulus")] 
        public  double? Wz___z_sup___elastic_section_modulus { get; set; }
		//Wz = z inf - elastic section modulus
		[Column("Wz = z inf - elastic section modulus")] 
        public  double? Wz___z_inf___elastic_section_modulus { get; set; }
		//Wy-pl = y - plastic section modulus
		[Column("Wy-pl = y - plastic section modulus")] 
        public  double? Wy_pl___y___plastic_section_modulus { get; set; }
		//Wz-pl = z - plastic section modulus
		[Column("Wz-pl = z - plastic section modulus")] 
        public  double? Wz_pl___z___plastic_section_modulus { get; set; }
		//Iw = Sectorial moment of inertia
		[Column("Iw = Sectorial moment of inertia")] 
        public  double? Iw___Sectorial_moment_of_inertia { get; set; }
		//Deutsch
		[StringLength(64)] 
        public  string Deutsch { get; set; }
		//English
		[StringLength(64)] 
        public  string English { get; set; }
		//Nederlands
		[StringLength(64)] 
        public  string Nederlands { get; set; }
		//Francais
		[StringLength(64)] 
        public  string Francais { get; set; }
		//Cesky
		[StringLength(64)] 
        public  string Cesky { get; set; }
		//Russian
		[StringLength(64)] 
        public  string Russian { get; set; }
		//Polish
		[StringLength(64)] 
        public  string Polish { get; set; }
		//USFrench
		[StringLength(64)] 
        public  string USFrench { get; set; }
		//USEnglish
		[StringLength(64)] 
        public  string USEnglish { get; set; }
		//EnglishInternational
		[StringLength(64)] 
        public  string EnglishInternational { get; set; }
		//Spanish
		[StringLength(64)] 
        public  string Spanish { get; set; }
		//Italian
		[StringLength(64)] 
        public  string Italian { get; set; }
		//Chinese
		[StringLength(64)] 
        public  string Chinese { get; set; }
		//Japanese
		[StringLength(64)] 
        public  string Japanese { get; set; }
		//Greek
		[StringLength(64)] 
        public  string Greek { get; set; }
		//SouthAfrica
		[StringLength(64)] 
        public  string SouthAfrica { get; set; }
		//Portuguese
		[StringLength(64)] 
        public  string Portuguese { get; set; }
		//Indian
		[StringLength(64)] 
        public  string Indian { get; set; }
		//Romanian
		[StringLength(64)] 
        public  string Romanian { get; set; }
		//SpanishAmericas
		[StringLength(255)] 
        public  string SpanishAmericas { get; set; }
		//Hungarian
		[StringLength(255)] 
        public  string Hungarian { get; set; }
		//TraditionalChinese
		[StringLength(255)] 
        public  string TraditionalChinese { get; set; }
		//Bulgarian
		[StringLength(255)] 
        public  string Bulgarian { get; set; }
		//Turkish
		[StringLength(255)] 
        public  string Turkish { get; set; }
		//BrazilPortuguese
		[StringLength(255)] 
        public  string BrazilPortuguese { get; set; }
	}
}
