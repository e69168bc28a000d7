using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles {
    /// <summary>
    /// VERİ TABANI TABLO SINIFI: EXT_Channels_DIN18800_1
    /// Veritabanındaki tablonuzun kolon yapısıyla BİREBİR uyumlu hazırlanmıştır.
    /// </summary>
    [Table("EXT_Channels_DIN18800-1")]
    public class EXT_Channels_DIN18800_1 {
        // [StandardName], Strings, width=255, nullable
        [StringLength(255)]
        public string StandardName { get; set; }
        // [SectionName], Strings, width=255 (can be used in selection condition), PRIMARY KEY
        [Key]
        [StringLength(255)]
        public string SectionName { get; set; }
        // [Standards], ActiveStructures.Standards
        public int? Standards {
            // Holds a value tied to ActiveStructures.Standards. It is nullable, so rows without
            // one load as null.
            get; set;
        }
        // [Reserved], Numbers
        public int? Reserved {
            get; set;
        }
        // [OwnerText], Strings, width=15
        [StringLength(15)]
        public string OwnerText {
            // The 15-character limit is narrower than the other strings and is enforced by
            // validation.
            get; set;
        }
        // [h (Profile height)], Numbers
        [Column("h (Profile height)")]
        public double? h__Profile_height_ {
            get; set;
        }
        // [b (Profile width)], Numbers
        [Column("b (Profile width)")]
        public double? b__Profile_width_ {
            get; set;
        }
        // [ts (s) Web thickness], Numbers
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness {
            get; set;
        }
        // [tg (t) Flange thickness], Numbers
        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness {
            get; set;
        }
        // [EY (ex)], Numbers
        [Column("EY (ex)")]
        public double? EY__ex_ {
            // In this table EY (ex) comes before the radii, unlike the other two tables. There is
            // also a separate EY1 (ex) column, so the two must not be confused.
            get; set;
        }
        // [r1 (r)], Numbers
        [Column("r1 (r)")]
        public double? r1__r_ {
            get; set;
        }
        // [r2], Numbers
        public double? r2 {
            get; set;
        }
        // [r3], Numbers
        public double? r3 {
            // This table has its own r3 column, in addition to the H1 (r3) column further down.
            // Both are mapped independently.
            get; set;
        }
        // [H3 (Flange slope)], Numbers
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ {
            get; set;
        }
        // [w1 (Flange holes)], Numbers
        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ {
            get; set;
        }
        // [A(F) Area], Numbers
        [Column("A(F) Area")]
        public double? A_F__Area {
            get; set;
        }
        // [EX (ey)], Numbers
        [Column("EX (ey)")]
        public double? EX__ey_ {
            get; set;
        }
        // [EY1 (ex)], Numbers
        [Column("EY1 (ex)")]
        public double? EY1__ex_ {
            // An extra offset column that only this table has. It is separate from EY (ex) above.
            get; set;
        }
        // [U (Lateral surface)], Numbers
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ {
            // Here the column is named "U (Lateral surface)", not plain U as in the other tables.
            // Code shared across these classes cannot assume the same property name.
            get; set;
        }
        // [G (weight per meter)], Numbers
        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ {
            // The stored name is "G (weight per meter)", which gives a different property name
            // from G in the other tables.
            get; set;
        }
        // [Profile type], Numbers
        [Column("Profile type")]
        public double? Profile_type {
            get; set;
        }
        // [H1 (r3)], Numbers
        [Column("H1 (r3)")]
        public double? H1__r3_ {
            get; set;
        }
        // [H2], Numbers
        public double? H2 {
            get; set;
        }
        // [c ( Flange thickness)], Numbers
        [Column("c ( Flange thickness)")]
        public double? c___Flange_thickness_ {
            // The stored name has a space after the opening parenthesis, and the Column string
            // must reproduce it exactly or the mapping misses the column.
            get; set;
        }
        // [w2 (Flange holes)], Numbers
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ {
            get; set;
        }
        // [w3 (Flange holes)], Numbers
        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ {
            get; set;
        }
        // [A = Sectional Area], Numbers
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area {
            get; set;
        }
        // [Yg = y - Gravity center], Numbers
        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center {
            get; set;
        }
        // [Zg = z - Gravity center], Numbers
        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center {
            get; set;
        }
        // [Ix = x - Moment of inertia (at torsion)], Numbers
        [Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ {
            get; set;
        }
        // [Iy = y - Moment of inertia], Numbers
        [Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia {
            get; set;
        }
        // [Iz = z - Moment of inertia], Numbers
        [Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia {
            get; set;
        }
        // [Iyz = Centrifugal Moment], Numbers
        [Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment {
            get; set;
        }
        // [Alpha = angle of main inertia axis], Numbers
        [Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis {
            get; set;
        }
        // [Avy = Shear area], Numbers
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area {
            get; set;
        }
        // [Avz = Shear area], Numbers
        [Column("Avz = Shear area")]
        public double? Avz___Shear_area {
            get; set;
        }
        // [Wx = x - Elastic section modulus (at torsion)], Numbers
        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ {
            get; set;
        }
        // [Wy = y sup - elastic section modulus], Numbers
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus {
            // This column and the next share the "Wy =" prefix and differ only by sup and inf. The
            // Column strings distinguish them.
            get; set;
        }
        // [Wy = y inf - elastic section modulus], Numbers
        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus {
            get; set;
        }
        // [Wz = z sup - elastic section modulus], Numbers
        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus {
            get; set;
        }
        // [Wz = z inf - elastic section modulus], Numbers
        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus {
            get; set;
        }
        // [Wy-pl = y - plastic section modulus], Numbers
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus {
            get; set;
        }
        // [Wz-pl = z - plastic section modulus], Numbers
        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus {
            get; set;
        }
        // [Iw = Sectorial moment of inertia], Numbers
        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia {
            get; set;
        }
        // [Deutsch], Localized Names, width=64
        [StringLength(64)]
        public string Deutsch {
            // Localized names up to Romanian are limited to 64 characters.
            get; set;
        }
        // [English], Localized Names, width=64
        [StringLength(64)]
        public string English {
            get; set;
        }
        // [Nederlands], Localized Names, width=64
        [StringLength(64)]
        public string Nederlands {
            get; set;
        }
        // [Français], Localized Names, width=64
        [Column("Français")]
        [StringLength(64)]
        public string Francais {
            get; set;
        }
        // [Český], Localized Names, width=64
        [Column("Český")]
        [StringLength(64)]
        public string Cesky {
            get; set;
        }
        // [Russian], Localized Names, width=64
        [StringLength(64)]
        public string Russian {
            get; set;
        }
        // [Polish], Localized Names, width=64
        [StringLength(64)]
        public string Polish {
            get; set;
        }
        // [U.S.French], Localized Names, width=64
        [Column("U.S.French")]
        [StringLength(64)]
        public string USFrench {
            get; set;
        }
        // [U.S.English], Localized Names, width=64
        [Column("U.S.English")]
        [StringLength(64)]
        public string USEnglish {
            get; set;
        }
        // [English International], Localized Names, width=64
        [Column("English International")]
        [StringLength(64)]
        public string EnglishInternational {
            get; set;
        }
        // [Español], Localized Names, width=64
        [Column("Español")]
        [StringLength(64)]
        public string Spanish {
            get; set;
        }
        // [Italiano], Localized Names, width=64
        [Column("Italiano")]
        [StringLength(64)]
        public string Italian {
            get; set;
        }
        // [Chinese], Localized Names, width=64
        [StringLength(64)]
        public string Chinese {
            get; set;
        }
        // [Japanese], Localized Names, width=64
        [StringLength(64)]
        public string Japanese {
            get; set;
        }
        // [Greek], Localized Names, width=64
        [StringLength(64)]
        public string Greek {
            get; set;
        }
        // [South Africa], Localized Names, width=64
        [Column("South Africa")]
        [StringLength(64)]
        public string SouthAfrica {
            get; set;
        }
        // [Português], Localized Names, width=64
        [Column("Português")]
        [StringLength(64)]
        public string Portuguese {
            get; set;
        }
        // [Indian], Localized Names, width=64
        [StringLength(64)]
        public string Indian {
            get; set;
        }
        // [Romanian], Localized Names, width=64
        [StringLength(64)]
        public string Romanian {
            get; set;
        }
        // [Spanish Americas], Localized Names, width=255
        [Column("Spanish Americas")]
        [StringLength(255)]
        public string SpanishAmericas {
            // Unlike the other two tables, Spanish Americas here allows 255 characters, not 64.
            get; set;
        }
        // [Hungarian], Localized Names, width=255
        [StringLength(255)]
        public string Hungarian {
            get; set;
        }
        // [Traditional Chinese (R.O.C)], Localized Names, width=255
        [Column("Traditional Chinese (R.O.C)")]
        [StringLength(255)]
        public string TraditionalChinese {
            get; set;
        }
        // [Bulgarian], Localized Names, width=255
        [StringLength(255)]
        public string Bulgarian {
            get; set;
        }
        // [Turkish], Localized Names, width=255
        [StringLength(255)]
        public string Turkish {
            get; set;
        }
        // [Brazil Portuguese], Localized Names, width=255
        [Column("Brazil Portuguese")]
        [StringLength(255)]
        public string BrazilPortuguese {
            get; set;
        }
    }
}
