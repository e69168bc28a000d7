/*
 * Maps one row of a section profile table to a plain entity, with one property per column and no
 * behaviour or shared state. SectionName is the single primary key. All measured values are
 * nullable doubles, so an empty cell reads as null rather than 0. Column attributes carry the real
 * column names, which contain characters that property names cannot. The final group of strings
 * holds one text per named language, each with a length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixProfiles
{
    public class EXT_UK_Advance_TeeColumn
    {
        /// <summary>
        /// StandardName is outside the key and has no uniqueness rule, so many rows may repeat it;
        /// StringLength(255) bounds its length for validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }
        
        /// <summary>
        /// [Key] makes SectionName the whole primary key, so a section name may appear only once in
        /// this table, and finding a row by key needs no other field.
        /// </summary>
        [Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }
        
        /// <summary>
        /// Standards and Reserved are nullable ints, so null means no value rather than 0; read
        /// them through HasValue or GetValueOrDefault.
        /// </summary>
        public int? Standards { get; set; }
        
        public int? Reserved { get; set; }
        
        /// <summary>
        /// OwnerText is limited to 15 characters, so longer text is rejected by StringLength
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        
        /// <summary>
        /// The binding uses the quoted Column name, not the property name; "b (Profile width)"
        /// becomes b__Profile_width_ by turning spaces and brackets into underscores. Changing the
        /// quoted text requires the same change in the table.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }
        
        /// <summary>
        /// "EX (ey)", "EX (ez)" and "EY (ex)" are three separate columns told apart only by their
        /// bracketed suffix, which the property names keep.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }
        
        /// <summary>
        /// r2, r3, H2, c and w3 have no Column attribute, so each binds to a column spelled exactly
        /// like the property, and renaming one changes the column it reads.
        /// </summary>
        public double? r2 { get; set; }
        
        public double? r3 { get; set; }
        
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }
        
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
        /// <summary>
        /// Profile_type is typed as a nullable double, so whole-number checks need a conversion,
        /// and reading .Value on a null entry throws.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        public double? H2 { get; set; }
        
        public double? c { get; set; }
        
        public double? w3 { get; set; }
        
        /// <summary>
        /// These column names use a "symbol = description" form; the equals signs and hyphens
        /// become underscores in the property names while the quoted text keeps them.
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
        /// The sup and inf section moduli for y and z are four separate columns. Each pair's names
        /// differ by one word, so every attribute text must stay unique, or two properties would
        /// claim one column.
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
        /// The language columns from Deutsch through Romanian allow 64 characters, and the six
        /// after Romanian allow 255. A text moved between the two groups may pass in one and fail
        /// validation in the other.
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
