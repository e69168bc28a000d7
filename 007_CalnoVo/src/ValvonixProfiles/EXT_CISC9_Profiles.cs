/*
 * Declares three data classes whose nullable public properties describe rows of section-profile
 * tables, one class per table shape, and has no methods. Data passes only through the getters and
 * setters, so any code that reads or writes these tables depends on the attributes. Key names the
 * row identity, StringLength sets text limits, and Column links a property to a column whose name
 * a C# identifier cannot hold. The two pipe classes have identical members. The channel class adds
 * dimension columns ahead of the same section-property and language columns.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Each instance holds one section row, identified by SectionName. Every member is nullable, so
    /// a value missing from the source stays null instead of becoming zero or an empty string.
    /// </summary>
    public class EXT_CISC9_HSS_Pipe_A500
    {
        /// <summary>
        /// StringLength caps this at 255 characters for validators and schema tools that read the
        /// attribute. The setter itself does not enforce it, so a longer string can still be
        /// assigned in memory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// Key makes SectionName the row identity. Two rows in one table with the same section name
        /// therefore share one key and cannot both be tracked as distinct entities.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SectionName { get; set; }

        /// <summary>
        /// Standards and Reserved have no Column attribute, so by the usual mapping convention they
        /// bind to columns with the same names as the properties.
        /// </summary>
        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// OwnerText has the tightest limit in the class, 15 characters. Text that fits the
        /// 255-character name fields can fail here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// Parameter1 and Parameter2 also map by property name, since they have no Column
        /// attribute.
        /// </summary>
        public double? Parameter1 { get; set; }

        public double? Parameter2 { get; set; }

        /// <summary>
        /// The Column string is the real column name. The property name replaces each space or
        /// parenthesis with an underscore: in "A(F) Area", the open parenthesis gives the one
        /// underscore after A, and the closing parenthesis plus the space give the two before Area.
        /// Renaming the property keeps the mapping, but editing the string changes which column is
        /// read.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// The column is "EX (ey)" and the next is "EY (ex)", with the letters in parentheses
        /// crossed. The property names copy this exactly, so match these two by their column
        /// strings, not by their leading letters.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        /// <summary>
        /// Same rule as above: the space and both parentheses each become an underscore, giving the
        /// trailing underscore in U__Lateral_surface_.
        /// </summary>
        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

        /// <summary>
        /// "A = Sectional Area" is a separate column from "A(F) Area". Its space, equals sign and
        /// space become the three underscores in A___Sectional_Area.
        /// </summary>
        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// The parenthetical suffix stays in the property name, so the closing parenthesis shows up
        /// as the final underscore.
        /// </summary>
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
        /// Avy and Avz share the text "Shear area", so the prefix is the only part of the two
        /// column strings that tells them apart.
        /// </summary>
        [Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }

        [Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }

        [Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }

        /// <summary>
        /// The four elastic-modulus strings differ only in y or z and in sup or inf. All four must
        /// stay distinct, because two properties bound to one column name would clash.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// The hyphen in "Wy-pl" also becomes an underscore, giving
        /// Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// From here to the end of the class, each property holds text under one language name.
        /// None has a Column attribute, so each column name equals its property name. The first 19
        /// of them are capped at 64 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Deutsch { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? English { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Nederlands { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Francais { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Cesky { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Russian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Polish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USFrench { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USEnglish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? EnglishInternational { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Spanish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Italian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Chinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Japanese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Greek { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? SouthAfrica { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Portuguese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Indian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// The limit rises from 64 to 255 here and for the five language properties that follow. A
        /// value accepted by one of these can still exceed the cap of the earlier language
        /// properties.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Hungarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Bulgarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Turkish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Member for member, this class has the same properties, attributes and column strings as
    /// EXT_CISC9_HSS_Pipe_A500. Nothing links the two, so a mapping change made in one has to be
    /// repeated in the other to keep them alike.
    /// </summary>
    public class EXT_CISC9_HSS_Pipe_G40
    {
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// This key is independent of the A500 class's key, so the same section name can appear in
        /// both classes without conflict.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        /// <summary>
        /// The same 15-character cap as in the A500 class applies here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string? OwnerText { get; set; }

        public double? Parameter1 { get; set; }

        public double? Parameter2 { get; set; }

        /// <summary>
        /// The same underscore substitution applies. The column string, not the property name,
        /// decides which column is bound.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        /// <summary>
        /// Crossed letters again: "EX (ey)" here and "EY (ex)" on the next property, exactly as in
        /// the A500 class.
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("U (Lateral surface)")]
        public double? U__Lateral_surface_ { get; set; }

        [Column("G (weight per meter)")]
        public double? G__weight_per_meter_ { get; set; }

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
        /// As in the A500 class, y or z and sup or inf are the only differences among these four
        /// column strings.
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
        /// The language block matches the A500 class: 64 characters up to Romanian, then 255 from
        /// SpanishAmericas through BrazilPortuguese.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Deutsch { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? English { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Nederlands { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Francais { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Cesky { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Russian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Polish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USFrench { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USEnglish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? EnglishInternational { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Spanish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Italian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Chinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Japanese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Greek { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? SouthAfrica { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Portuguese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Indian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// From here to the end of the class the cap is 255 rather than 64.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Hungarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Bulgarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Turkish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }

    /// <summary>
    /// Channel rows start with dimension columns such as height, width and thicknesses, then the
    /// same section-property and language blocks as the pipe classes. Some dimension columns use
    /// Column strings and others map by their bare short names.
    /// </summary>
    public class EXT_CISC9_MC_Channel
    {
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? StandardName { get; set; }

        /// <summary>
        /// SectionName is the key here too, and it is unrelated to the keys of the two pipe
        /// classes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SectionName { get; set; }

        public int? Standards { get; set; }

        public int? Reserved { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string? OwnerText { get; set; }

        /// <summary>
        /// "h (Profile height)" becomes h__Profile_height_: the space and open parenthesis give two
        /// underscores, and the closing parenthesis gives the last one.
        /// </summary>
        [Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }

        [Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }

        /// <summary>
        /// The column string holds two names, "ts" and "(s)", and the property keeps both with
        /// underscores in between.
        /// </summary>
        [Column("ts (s) Web thickness")]
        public double? ts__s__Web_thickness { get; set; }

        [Column("tg (t) Flange thickness")]
        public double? tg__t__Flange_thickness { get; set; }

        /// <summary>
        /// EY__ex_ binds to "EY (ex)". The bare EY property below has no Column attribute, so it
        /// binds to a separate column named just EY.
        /// </summary>
        [Column("EY (ex)")]
        public double? EY__ex_ { get; set; }

        [Column("r1 (r)")]
        public double? r1__r_ { get; set; }

        /// <summary>
        /// Unlike r1, the properties r2 and r3 have no Column attribute and bind to columns named
        /// r2 and r3. The later "H1 (r3)" string mentions r3 but names a different column.
        /// </summary>
        public double? r2 { get; set; }

        public double? r3 { get; set; }

        /// <summary>
        /// The flange-slope value binds through its full column string, so H3 alone would not
        /// match.
        /// </summary>
        [Column("H3 (Flange slope)")]
        public double? H3__Flange_slope_ { get; set; }

        [Column("w1 (Flange holes)")]
        public double? w1__Flange_holes_ { get; set; }

        /// <summary>
        /// "A(F)" here and "A(F) Area" further down are two different column strings, so this class
        /// exposes both as the separate properties A_F_ and A_F__Area.
        /// </summary>
        [Column("A(F)")]
        public double? A_F_ { get; set; }

        /// <summary>
        /// This is the crossed partner of EY__ex_ above, bound to "EX (ey)".
        /// </summary>
        [Column("EX (ey)")]
        public double? EX__ey_ { get; set; }

        /// <summary>
        /// EY and U bind by property name to columns named EY and U. They are distinct from the "EY
        /// (ex)" column and from the pipe classes' "U (Lateral surface)" column.
        /// </summary>
        public double? EY { get; set; }

        public double? U { get; set; }

        /// <summary>
        /// This string differs from the pipe classes' "G (weight per meter)", so the G properties
        /// of the channel and pipe classes point at different column names.
        /// </summary>
        [Column("G (kg per meter)")]
        public double? G__kg_per_meter_ { get; set; }

        /// <summary>
        /// Profile_type is stored as a nullable double, so code that reads it compares numbers, not
        /// strings or integers.
        /// </summary>
        [Column("Profile type")]
        public double? Profile_type { get; set; }

        /// <summary>
        /// The column string "H1 (r3)" is the only link between this property and that column.
        /// </summary>
        [Column("H1 (r3)")]
        public double? H1__r3_ { get; set; }

        /// <summary>
        /// H2 and c have no Column attribute and bind to columns named H2 and c.
        /// </summary>
        public double? H2 { get; set; }

        public double? c { get; set; }

        /// <summary>
        /// Together with w1 above, w2 and w3 form three flange-hole columns, each bound by its own
        /// string.
        /// </summary>
        [Column("w2 (Flange holes)")]
        public double? w2__Flange_holes_ { get; set; }

        [Column("w3 (Flange holes)")]
        public double? w3__Flange_holes_ { get; set; }

        /// <summary>
        /// From here the section-property block repeats the pipe classes exactly, with the same
        /// strings and the same underscore substitutions.
        /// </summary>
        [Column("A(F) Area")]
        public double? A_F__Area { get; set; }

        [Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }

        [Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }

        [Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }

        /// <summary>
        /// The torsion suffix carries into the property name, ending with an underscore for the
        /// closing parenthesis.
        /// </summary>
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
        /// Four distinct strings separate the y and z elastic moduli and their sup and inf
        /// variants, as in the pipe classes.
        /// </summary>
        [Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }

        [Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }

        [Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }

        [Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }

        /// <summary>
        /// The hyphen in "Wy-pl" again becomes an underscore.
        /// </summary>
        [Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }

        [Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }

        [Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }

        /// <summary>
        /// The language block starts here, with the same names and order as the pipe classes,
        /// capped at 64 characters up to Romanian.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Deutsch { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? English { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Nederlands { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Francais { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Cesky { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Russian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Polish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USFrench { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? USEnglish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? EnglishInternational { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Spanish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Italian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Chinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Japanese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Greek { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? SouthAfrica { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Portuguese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Indian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string? Romanian { get; set; }

        /// <summary>
        /// From SpanishAmericas through BrazilPortuguese the cap is 255. So each of the three
        /// classes ends with the same 25 language properties, 19 at 64 characters and 6 at 255.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? SpanishAmericas { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Hungarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? TraditionalChinese { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Bulgarian { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? Turkish { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string? BrazilPortuguese { get; set; }
    }
}
