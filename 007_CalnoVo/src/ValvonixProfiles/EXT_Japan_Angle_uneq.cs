/*
 * Maps one row of a section table to an object for an Entity Framework style data layer, with one
 * property per column and no behaviour. The table name comes from the context's conventions
 * because no Table attribute is given. Column attributes link properties to stored names
 * containing spaces and brackets, and some stored names differ by spacing alone from those used in
 * the other profile classes. All measured values are nullable doubles and localized names nullable
 * strings, so a missing cell reads as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    public class EXT_Japan_Angle_uneq
    {
        [StringLength(255)]
        public string? StandardName { get; set; }
        /// <summary>
        /// Despite the nullable annotation, Entity Framework Core treats a key property as
        /// required, so a row without a section name cannot be saved, and two rows with one name
        /// cannot both be tracked.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string? SectionName { get; set; }
        public int? Standards { get; set; }
        public int? Reserved { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }
        /// <summary>
        /// The stored name has spaces inside the brackets, "r1 ( r )", so the property carries
        /// three underscores in a row; this differs from r1__r_ in the other profile classes, and
        /// code copying values between them must pair these by hand.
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
        /// Without a Column attribute, EX and EY read the columns named by convention, which are
        /// separate from "EX (ey)" and "EY (ex)" above; renaming either property changes the column
        /// it reads.
        /// </summary>
        public double? EX { get; set; }
        public double? EY { get; set; }
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }
        /// <summary>
        /// "tg (t)" is a column of its own; this class has no property for a flange thickness
        /// column like the one in the DIN class.
        /// </summary>
        [Column("tg (t)")]
        public double? tg__t_ { get; set; }
        [Column("Profile type")]
        public double? Profile_type { get; set; }
        /// <summary>
        /// The stored name "H1 (r3)" becomes H1__r3_, with each space and bracket turned into an
        /// underscore, so changing the attribute text changes which column is read.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }
        public double? H2 { get; set; }
        public double? c { get; set; }
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }
        [Column("H4 (Web slope)")]
        public double? H4__Web_slope_ { get; set; }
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
        /// This column and the next differ only in "sup" and "inf", and each has its own property,
        /// so they must not be merged or swapped.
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
        /// The localized name columns from here down to Romanian accept at most 64 characters under
        /// validation.
        /// </summary>
        [StringLength(64)]
        public string? Deutsch { get; set; }
        [StringLength(64)]
        public string? English { get; set; }
        [StringLength(64)]
        public string? Nederlands { get; set; }
        [StringLength(64)]
        public string? Francais { get; set; }
        [StringLength(64)]
        public string? Cesky { get; set; }
        [StringLength(64)]
        public string? Russian { get; set; }
        [StringLength(64)]
        public string? Polish { get; set; }
        [StringLength(64)]
        public string? USFrench { get; set; }
        [StringLength(64)]
        public string? USEnglish { get; set; }
        [StringLength(64)]
        public string? EnglishInternational { get; set; }
        [StringLength(64)]
        public string? Spanish { get; set; }
        [StringLength(64)]
        public string? Italian { get; set; }
        [StringLength(64)]
        public string? Chinese { get; set; }
        [StringLength(64)]
        public string? Japanese { get; set; }
        [StringLength(64)]
        public string? Greek { get; set; }
        [StringLength(64)]
        public string? SouthAfrica { get; set; }
        [StringLength(64)]
        public string? Portuguese { get; set; }
        [StringLength(64)]
        public string? Indian { get; set; }
        [StringLength(64)]
        public string? Romanian { get; set; }
        /// <summary>
        /// From SpanishAmericas onward the limit is 255 characters, so a longer name stored here
        /// fails validation if copied into one of the 64-character columns above.
        /// </summary>
        [StringLength(255)]
        public string? SpanishAmericas { get; set; }
        [StringLength(255)]
        public string? Hungarian { get; set; }
        [StringLength(255)]
        public string? TraditionalChinese { get; set; }
        [StringLength(255)]
        public string? Bulgarian { get; set; }
        [StringLength(255)]
        public string? Turkish { get; set; }
        [StringLength(255)]
        public string? BrazilPortuguese { get; set; }

        /// <summary>
        /// This is the same public constructor the compiler would supply when no other constructor
        /// is declared; declaring it keeps a no-argument constructor for materializers or
        /// serializers even if another constructor is added.
        /// </summary>
        public EXT_Japan_Angle_uneq() { }
    }
}
