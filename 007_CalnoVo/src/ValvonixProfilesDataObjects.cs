/*
 * Declares three entity classes that map rows of three profile tables to typed properties through
 * data annotations. Key makes SectionName the identifier of each table, and Column binds a
 * property to a database column whose name holds spaces, parentheses, equals signs or hyphens.
 * StringLength caps the text fields. The classes hold no logic and share no state: they are plain
 * containers filled and read by code that inspects these attributes, such as an object-relational
 * mapper or the DataAnnotations Validator. Every numeric member is nullable, so an empty cell
 * reads as null rather than zero, and each class is partial, so further members can be declared in
 * another part.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo
{
    namespace ValvonixProfiles
    {
        #region {KSP_MC_Sleeve2011}

        /// <summary>
        /// Dataclass for {KSP_MC_Sleeve2011}
        /// </summary>
        public partial class EXT_KSP_MC_Sleeve2011
        {
            /// <summary>
            /// StandardName has a 255-character limit but is not part of the key, so several rows
            /// can share the same value.
            /// </summary>
            [StringLength(255)]
            public string StandardName { get; set; }
            /// <summary>
            /// Key on SectionName alone makes it the whole primary key, so two rows with the same
            /// SectionName collide even when their StandardName differs.
            /// </summary>
            [Key]
            [StringLength(255)]
            public string SectionName { get; set; }

            /// <summary>
            /// Standards and Reserved are nullable ints, so a row with no value in these columns
            /// loads as null, and callers must handle that before doing arithmetic.
            /// </summary>
            public int? Standards { get; set; }

            public int? Reserved { get; set; }

            /// <summary>
            /// OwnerText is limited to 15 characters, far shorter than the other text fields, so
            /// longer values fail validation against this class.
            /// </summary>
            [StringLength(15)]
            public string OwnerText { get; set; }

            /// <summary>
            /// Where a column name is not a legal identifier, Column carries the real name and the
            /// property name is built by turning each space and bracket into an underscore. For
            /// example, "h (Profile height)" becomes h, then _ for the space and _ for "(", then
            /// Profile_height, then _ for ")", giving h__Profile_height_. The property can be
            /// renamed freely as long as the attribute stays, but removing the attribute points the
            /// mapping at a column that does not exist.
            /// </summary>
            [Column("h (Profile height)")]
            public double? h__Profile_height_ { get; set; }

            [Column("s (Web thickness)")]
            public double? s__Web_thickness_ { get; set; }

            [Column("t (Flange thickness)")]
            public double? t__Flange_thickness_ { get; set; }

            /// <summary>
            /// Properties without a Column attribute map to a column of exactly their own name, so
            /// renaming one of them changes which column is read.
            /// </summary>
            public double? ex { get; set; }

            public double? ey { get; set; }

            public double? b1 { get; set; }

            /// <summary>
            /// The "up" group (bup, h1up, h2up, h3up, b2up) is matched member for member by the
            /// "down" group further on, and each group keeps its width property under a Column
            /// attribute.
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
            /// "A(F)" has no spaces, so only the two brackets become underscores, giving A_F_.
            /// </summary>
            [Column("A(F)")]
            public double? A_F_ { get; set; }

            /// <summary>
            /// EX__ez_ and EY__ex_ are separate from the lowercase ex and ey declared above,
            /// because C# names are case-sensitive and the attributes point them at differently
            /// named columns.
            /// </summary>
            [Column("EX (ez)")]
            public double? EX__ez_ { get; set; }

            [Column("EY (ex)")]
            public double? EY__ex_ { get; set; }

            public double? U { get; set; }

            public double? G { get; set; }

            /// <summary>
            /// Profile_type is a nullable double like the dimensions, not an int, so any
            /// whole-number value in it is compared as a double.
            /// </summary>
            [Column("Profile type")]
            public double? Profile_type { get; set; }

            public double? w1 { get; set; }

            public double? w2 { get; set; }

            public double? w3 { get; set; }

            public double? r1 { get; set; }

            public double? r2 { get; set; }

            public double? r3 { get; set; }

            /// <summary>
            /// In this block, " = " turns into three underscores and each hyphen into one. For
            /// example, "A = Sectional Area" becomes A___Sectional_Area, and "Wy-pl = y - plastic
            /// section modulus" becomes Wy_pl___y___plastic_section_modulus.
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
            /// The sup and inf columns differ only in that one word, so their properties stay
            /// distinct only through it, and copying a line without changing both the name and the
            /// attribute would map two properties to one column.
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
            /// Language text fields from here to Romanian are capped at 64 characters. Validation
            /// rejects longer values, and a mapper that builds its schema from the attribute uses
            /// the number as the column width.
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
            /// From SpanishAmericas to the end of the class the limit rises to 255, so the two
            /// groups of language fields do not accept the same lengths.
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

            /// <summary>
            /// BrazilPortuguese is the last mapped member of this class, and anything added below
            /// needs its own attribute whenever its column name is not a legal identifier.
            /// </summary>
            [StringLength(255)]
            public string BrazilPortuguese { get; set; }
        }
        #endregion

        #region {KSP_MB_Sleeve}

        /// <summary>
        /// Datacalss for {KSP_MB_Sleeve}
        /// </summary>
        public partial class EXT_KSP_MB_Sleeve
        {
            /// <summary>
            /// This second class repeats the layout of the first, with identical attributes and
            /// limits, so a change to one usually has to be mirrored in the other.
            /// </summary>
            [StringLength(255)]
            public string StandardName { get; set; }
            /// <summary>
            /// As before, SectionName alone is the key, so this table cannot hold two rows with the
            /// same SectionName either.
            /// </summary>
            [Key]
            [StringLength(255)]
            public string SectionName { get; set; }

            public int? Standards { get; set; }

            public int? Reserved { get; set; }

            [StringLength(15)]
            public string OwnerText { get; set; }

            /// <summary>
            /// These dimension columns use the same names, and so the same underscore-derived
            /// property names, as the first class.
            /// </summary>
            [Column("h (Profile height)")]
            public double? h__Profile_height_ { get; set; }

            [Column("s (Web thickness)")]
            public double? s__Web_thickness_ { get; set; }

            [Column("t (Flange thickness)")]
            public double? t__Flange_thickness_ { get; set; }

            public double? ex { get; set; }

            public double? ey { get; set; }

            public double? b1 { get; set; }

            /// <summary>
            /// The up and down width groups match the first class exactly, including the derived
            /// names bup__Profile_width_ and bdown__Profile_width_.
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

            [Column("A(F)")]
            public double? A_F_ { get; set; }

            /// <summary>
            /// Here too EX__ez_ and EY__ex_ stand apart from lowercase ex and ey, each mapped to
            /// its own column.
            /// </summary>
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
            /// SortOrder appears in this class only, as a nullable int with no attribute, so it
            /// maps to a column named SortOrder and is null where the row has none.
            /// </summary>
            public int? SortOrder { get; set; }

            /// <summary>
            /// The section-value block matches the first class, so the same underscore rules apply,
            /// for example "Iw = Sectorial moment of inertia" becomes
            /// Iw___Sectorial_moment_of_inertia.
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
            /// As in the first class, the sup and inf pairs for Wy and Wz depend on that one word
            /// to stay mapped to separate columns.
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
            /// The language fields repeat the first class's split, with a 64-character limit up to
            /// Romanian and 255 from SpanishAmericas on.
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

            /// <summary>
            /// This is the last member of the second class, and the block ends with the same
            /// language set as the first.
            /// </summary>
            [StringLength(255)]
            public string BrazilPortuguese { get; set; }
        }
        #endregion

        #region {KSP_EB_ACC}

        /// <summary>
        /// Datacalss for {KSP_EB_ACC}
        /// </summary>
        public partial class EXT_KSP_EB_ACC
        {
            /// <summary>
            /// The third class shares the identity fields and the language fields with the others,
            /// but its dimension columns differ, so properties cannot be copied between classes by
            /// name alone.
            /// </summary>
            [StringLength(255)]
            public string StandardName { get; set; }
            /// <summary>
            /// SectionName is again the only key column, with the same 255-character limit.
            /// </summary>
            [Key]
            [StringLength(255)]
            public string SectionName { get; set; }

            public int? Standards { get; set; }

            public int? Reserved { get; set; }

            [StringLength(15)]
            public string OwnerText { get; set; }

            [Column("h (Profile height)")]
            public double? h__Profile_height_ { get; set; }

            /// <summary>
            /// Where the other classes have up and down widths, this one has a single width column,
            /// "b (Profile width)", mapped to b__Profile_width_.
            /// </summary>
            [Column("b (Profile width)")]
            public double? b__Profile_width_ { get; set; }

            /// <summary>
            /// "ts (s) Web thickness" ends in a letter, so the derived name ts__s__Web_thickness
            /// has no trailing underscore, unlike names whose column ends in ")".
            /// </summary>
            [Column("ts (s) Web thickness")]
            public double? ts__s__Web_thickness { get; set; }

            /// <summary>
            /// "r1 ( r )" has spaces inside the brackets, so each of its two spaces and both
            /// brackets becomes an underscore: r1 + three underscores + r + two underscores gives
            /// r1___r__.
            /// </summary>
            [Column("r1 ( r )")]
            public double? r1___r__ { get; set; }

            public double? r2 { get; set; }

            /// <summary>
            /// This class maps "EX (ey)", whereas the other two map "EX (ez)", so the two property
            /// names are not the same.
            /// </summary>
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
            /// EX and EY without attributes map to plain columns named EX and EY, which are
            /// distinct from the bracketed "EX (ey)" and "EY (ex)" columns above.
            /// </summary>
            public double? EX { get; set; }

            public double? EY { get; set; }

            /// <summary>
            /// Here U and G carry Column attributes with a bracketed suffix, so they map to
            /// different columns than the bare U and G of the other two classes.
            /// </summary>
            [Column("U (Lateral surface)")]
            public double? U__Lateral_surface_ { get; set; }

            [Column("G (weight per meter)")]
            public double? G__weight_per_meter_ { get; set; }

            /// <summary>
            /// "tg (t)" becomes tg__t_, following the same space and bracket rule.
            /// </summary>
            [Column("tg (t)")]
            public double? tg__t_ { get; set; }

            [Column("Profile type")]
            public double? Profile_type { get; set; }

            /// <summary>
            /// "H1 (r3)" maps to H1__r3_, while H2 and c below have no attribute and map by their
            /// own names.
            /// </summary>
            [Column("H1 (r3)")]
            public double? H1__r3_ { get; set; }

            public double? H2 { get; set; }

            public double? c { get; set; }

            /// <summary>
            /// The H3 and H4 columns carry descriptive suffixes in brackets, and their derived
            /// property names keep those words joined by underscores.
            /// </summary>
            [Column("H3 (Flange slope)")]
            public double? H3__Flange_slope_ { get; set; }

            [Column("H4 (Web slope)")]
            public double? H4__Web_slope_ { get; set; }

            /// <summary>
            /// From here the section-value block is the same as in the other two classes, so the
            /// same derived names hold in all three.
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
            /// The sup and inf entries again differ only in that one word, and each needs its own
            /// attribute to reach its own column.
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
            /// The language fields keep the same 64 and 255 limits as in the other classes.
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

            /// <summary>
            /// BrazilPortuguese closes the third class, and with it all three language blocks end
            /// on the same field.
            /// </summary>
            [StringLength(255)]
            public string BrazilPortuguese { get; set; }
        }
        #endregion
    }
}
