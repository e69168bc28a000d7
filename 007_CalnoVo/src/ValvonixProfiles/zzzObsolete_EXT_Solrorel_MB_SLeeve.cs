/*
 * Maps one row of a section-property table onto a class through DataAnnotations, keyed by
 * SectionName. It declares the same properties, attributes and length limits as
 * zzzObsolete_EXT_Solrorel_MB under another class name, so a column change made in one class does
 * not carry over to the other. Column attributes hold the exact stored names where they contain
 * spaces, parentheses or equals signs. Every numeric value is nullable, so missing data stays null
 * rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class zzzObsolete_EXT_Solrorel_MB_SLeeve
    {
        /// <summary>
        /// StandardName does not take part in the key, so a SectionName may occur only once
        /// regardless of its StandardName.
        /// </summary>
        [StringLength(255)]
        public string StandardName { get; set; }

        /// <summary>
        /// Key makes SectionName the primary key, so every row needs a distinct value of at most
        /// 255 characters, and null cannot act as a key.
        /// </summary>
        [StringLength(255)]
        [Key]
        public string SectionName { get; set; }

        /// <summary>
        /// These nullable ints read a stored NULL back as null, not 0.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText accepts at most 15 characters, and longer text fails validation.
        /// </summary>
        [StringLength(15)]
        public string OwnerText { get; set; }

        /// <summary>
        /// Column must repeat the stored name exactly, spaces and parentheses included. The
        /// property name replaces those characters with underscores, so "t (Flange thickness)"
        /// becomes t__Flange_thickness_. Editing the string remaps the property.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("s (Web thickness)")]
        public double? s__Web_thickness_ { get; set; }

        [Column("t (Flange thickness)")]
        public double? t__Flange_thickness_ { get; set; }

        /// <summary>
        /// With no Column attribute, ex and ey read columns named ex and ey. They stay separate
        /// from EX__ez_ and EY__ex_ below.
        /// </summary>
        public double? ex { get; set; }

        public double? ey { get; set; }

        public double? b1 { get; set; }

        /// <summary>
        /// Of the up and down values, only the two widths have a Column name. The rest map to
        /// columns spelled like their properties.
        /// </summary>
        [Column("bup (Profile width)")]
        public double? bup__Profile_width_ { get; set; }

        public double? h1up { get; set; }

        public double? h2up { get; set; }

        public double? h3up { get; set; }

        public double? b2up { get; set; }

        [Column("bdown (Profile width)")]
        public double? bdown__Profile_width_ { get; set; }

        public double? h1down { get; set; }

        public double? h2down { get; set; }

        public double? h3down { get; set; }

        public double? b2down { get; set; }

        /// <summary>
        /// "A(F)" becomes A_F_, one underscore per parenthesis. It is a separate column from
        /// A___Sectional_Area below.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }

        [Column("EX (ez)")]
        public double? EX__ez_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        public double? U { get; set; }

        public double? G { get; set; }

        [Column("Profile type")]
        public double? Profile_type { get; set; }

        public double? w1 { get; set; }

        public double? w2 { get; set; }

        public double? w3 { get; set; }

        public double? r1 { get; set; }

        public double? r2 { get; set; }

        public double? r3 { get; set; }

        /// <summary>
        /// SortOrder is nullable, so code ordering rows by it must place the rows where it is null.
        /// </summary>
        public int? SortOrder { get; set; }

        /// <summary>
        /// The " = " in "A = Sectional Area" turns into the three underscores of
        /// A___Sectional_Area.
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

        /// <summary>
        /// Avy and Avz share the label "Shear area", and only the leading symbol in each Column
        /// string keeps them apart.
        /// </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// Each Wy pair, like the Wz pair after it, differs only by sup or inf in the Column
        /// string, and that word alone selects the stored value the property reads.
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
        /// The columns from Deutsch to Romanian cap text at 64 characters, and those from
        /// SpanishAmericas on cap it at 255. Longer values fail validation.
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
