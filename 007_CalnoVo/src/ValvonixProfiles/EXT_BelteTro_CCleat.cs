/*
 * Maps one row of a second profile table in the same way as EXT_BelteTro_CCJ: data annotations
 * only, no methods or state, and each property is one column. The column set differs. There is no
 * SortOrder, the unlabelled columns EX and EY sit beside the labelled EX (ey) and EY (ex), and
 * several columns carry shorter labels such as "tg (t)" and a plain "c". Property names are
 * derived from the column text by the same rule, so they cannot be copied between the two classes
 * without checking the Column strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_BelteTro_CCleat
    {
        [StringLength(255)]
        public string StandardName { get; set; }
        
        /// <summary>
        /// SectionName is the primary key. Rows may repeat StandardName but not SectionName, and
        /// objects with equal SectionName count as one row.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        
        /// <summary>
        /// An empty cell yields null, not 0, here and in every numeric property that follows.
        /// </summary>
        public int? Standards { get; set; }
        
        public int? Reserved { get; set; }
        
        /// <summary>
        /// Validation rejects an OwnerText over 15 characters; a null value passes StringLength.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        
        /// <summary>
        /// The extra spaces inside the brackets each yield an underscore: r1, space, "(", space, r,
        /// space, ")" gives r1___r__. That is why this name differs from r1__r_ in the other
        /// profile classes.
        /// </summary>
        [Column("r1 ( r )")]
        public double? r1___r__ { get; set; }
        
        public double? r2 { get; set; }
        
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }
        
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }
        
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }
        
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }
        
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }
        
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }
        
        /// <summary>
        /// EX and EY have no Column attribute and bind to columns named EX and EY. They are
        /// distinct from EX__ey_ and EY__ex_ above, and this class does not relate their values.
        /// </summary>
        public double? EX { get; set; }
        
        public double? EY { get; set; }
        
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        
        /// <summary>
        /// The column text here is only "tg (t)", without the Flange thickness suffix, so the
        /// property is tg__t_ and not tg__t__Flange_thickness.
        /// </summary>
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }
        
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        
        public double? H2 { get; set; }
        
        /// <summary>
        /// c has no Column attribute, so it binds to a column named c.
        /// </summary>
        public double? c { get; set; }
        
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
        
        /// <summary>
        /// The block of section values starts here with the same column texts as EXT_BelteTro_CCJ.
        /// In "A = Sectional Area", the space, equals sign and space turn into three underscores.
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
        
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        
        /// <summary>
        /// This column differs from the previous one only by "inf" for "sup". Both words stay in
        /// the names so the two map to separate columns.
        /// </summary>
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
        /// The language texts follow, each capped at 64 characters and bound by property name.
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
        /// The cap rises to 255 from here to the last property. Entity Framework also uses
        /// StringLength for column size, so the two groups differ in the schema as well.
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
