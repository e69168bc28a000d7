/*
 * Holds one row of a section profile table as a plain entity whose properties each bind to a
 * single column, with no methods, validation code or shared state. SectionName is the only key.
 * Dimensions and section values are nullable doubles, so an absent value is null and not 0. Column
 * attributes give the real column names, which contain spaces and brackets. Several pairs of
 * properties have similar names but bind to different columns, so each must be chosen by its exact
 * attribute text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixProfiles
{
    public class EXT_UK_Angle_eq
    {
        /// <summary>
        /// StandardName is not part of the key and need not be unique; its length is capped at 255
        /// characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }
        
        /// <summary>
        /// SectionName is the sole primary key, so each section name can occur only once in this
        /// table, and finding a row by key needs only this string.
        /// </summary>
        [Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }
        
        /// <summary>
        /// Standards and Reserved are nullable ints, and OwnerText is capped at 15 characters, much
        /// shorter than the other names.
        /// </summary>
        public int? Standards { get; set; }
        
        public int? Reserved { get; set; }
        
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        
        /// <summary>
        /// Each Column text is the real column name; the property name only swaps spaces and
        /// brackets for underscores, so "h (Profile height)" becomes h__Profile_height_. Editing
        /// the quoted text without changing the table breaks the binding.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        
        /// <summary>
        /// "ts (s) Web thickness" and the later "ts (s)" are two separate columns, read through
        /// ts__s__Web_thickness and ts__s_ respectively.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        
        /// <summary>
        /// r2, H2 and c have no attribute and bind to columns named exactly like the property,
        /// while r1__r_ binds to "r1 (r)".
        /// </summary>
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        
        public double? r2 { get; set; }
        
        /// <summary>
        /// "EX (ey)" and "EY (ex)" are distinct from the plain EX and EY columns further down; the
        /// bracket suffix is what tells them apart.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        
        /// <summary>
        /// The third hole value binds to the column "w3 (Flange holes)" through w3__Flange_holes_.
        /// </summary>
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        /// <summary>
        /// EX and EY have no Column attribute, so they bind to columns named "EX" and "EY",
        /// separate from "EX (ey)" and "EY (ex)" above; swapping them reads a different value.
        /// </summary>
        public double? EX { get; set; }
        
        public double? EY { get; set; }
        
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
        [Column("ts (s)")]
        public double? ts__s_ { get; set; }
        
        /// <summary>
        /// Profile_type is a nullable double, so code that treats it as a whole number must convert
        /// it, and reading .Value when it is null throws.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        /// <summary>
        /// H1__r3_ binds to the column "H1 (r3)".
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        
        public double? H2 { get; set; }
        
        public double? c { get; set; }
        
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        
        /// <summary>
        /// The column names from here use a "symbol = description" form; the equals signs and
        /// hyphens stay in the quoted text and become underscores in the property names.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }
        
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }
        
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        
        /// <summary>
        /// The sup and inf moduli are separate columns whose names differ by one word, so each
        /// attribute text must stay unique, or two properties would map to the same column.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        
        /// <summary>
        /// The language columns from Deutsch through Romanian accept at most 64 characters, and the
        /// six after Romanian accept 255, so the same text can pass validation in one group and
        /// fail in the other.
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
