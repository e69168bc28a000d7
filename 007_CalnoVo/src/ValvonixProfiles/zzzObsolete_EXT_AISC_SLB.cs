/*
 * Holds one section-table row as a plain data object whose auto-properties map one-to-one onto
 * columns through DataAnnotations. Its column set matches the M_Shapes class, except that the U
 * and G columns are spelled "U (Lateral surface)" and "G (weight per meter)", so the two classes
 * cannot share property names for those values. SectionName is the only key, every numeric column
 * is nullable, and the trailing text columns are length-limited per language or region. Nothing
 * here computes one value from another or checks them against each other.
 */
using System;

namespace CalnoVo.ValvonixProfiles 
{

    /// <summary>
    /// Two rows may share a StandardName; only a repeated SectionName conflicts, because it is the
    /// sole Key.
    /// </summary>
    public class zzzObsolete_EXT_AISC_SLB
    {
        /// <summary>
        /// The 255-character cap is enforced only when the attributes are validated, and a null
        /// StandardName passes it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }
        
        
        /// <summary>
        /// Being the key, SectionName is what any lookup or update of a single row must match on;
        /// changing it means addressing a different row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }
        
        
        /// <summary>
        /// Standards and Reserved have no Column attribute and bind to identically named columns;
        /// as int? they return null for an empty value.
        /// </summary>
        public Nullable<int> Standards { get; set; }
        
        
        public Nullable<int> Reserved { get; set; }
        
        
        /// <summary>
        /// OwnerText allows at most 15 characters, so text that fits the 255-character name columns
        /// can still fail here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        
        
        
        /// <summary>
        /// The Column attribute holds the true column name; the property name is derived by
        /// replacing each space and parenthesis with an underscore, so "h (Profile height)" becomes
        /// h__Profile_height_.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }
        
        
        /// <summary>
        /// "ts (s) Web thickness" yields ts__s__Web_thickness: the space and opening parenthesis
        /// give two underscores, and the closing parenthesis and following space give two more.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
        public Nullable<double> ts__s__Web_thickness { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("tg (t) Flange thickness")]
        public Nullable<double> tg__t__Flange_thickness { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public Nullable<double> r1__r_ { get; set; }
        
        
        /// <summary>
        /// r2 carries no attribute and binds to a column named r2, unlike r1, whose column text is
        /// "r1 (r)".
        /// </summary>
        public Nullable<double> r2 { get; set; }
        
        
        /// <summary>
        /// The w1, w2 and w3 columns below share the " (Flange holes)" suffix, so only the leading
        /// token tells them apart in both the attribute and the property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("H3 (Flange slope)")]
        public Nullable<double> H3__Flange_slope_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("w1 (Flange holes)")]
        public Nullable<double> w1__Flange_holes_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("w2 (Flange holes)")]
        public Nullable<double> w2__Flange_holes_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("w3 (Flange holes)")]
        public Nullable<double> w3__Flange_holes_ { get; set; }
        
        
        /// <summary>
        /// "A(F) Area" has no space before the parenthesis, giving the single underscore in
        /// A_F__Area, while "A = Sectional Area" further down becomes A___Sectional_Area; the two
        /// are separate columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        
        
        /// <summary>
        /// This class spells the U column "U (Lateral surface)", as Pipe_Std does, while M_Shapes
        /// binds a bare U.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }
        
        
        /// <summary>
        /// The weight column text matches Pipe_Std's "G (weight per meter)" and differs from
        /// M_Shapes' "G (kg per meter)", so the property names differ as well.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }
        
        
        /// <summary>
        /// Profile_type is a double?, not an integer, so comparing it as a category needs a
        /// conversion and a null check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }
        
        
        /// <summary>
        /// "H1 (r3)" becomes H1__r3_, while H2, c and H4 carry no attribute and bind to columns
        /// with their own names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
        public Nullable<double> H1__r3_ { get; set; }
        
        
        public Nullable<double> H2 { get; set; }
        
        
        public Nullable<double> c { get; set; }
        
        
        public Nullable<double> H4 { get; set; }
        
        
        /// <summary>
        /// The section values begin here, each mapped from text of the form "symbol = description";
        /// the spaces around the equals sign and the sign itself give the three underscores after
        /// the symbol.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        
        
        /// <summary>
        /// " (at torsion)" at the end of the column text produces the trailing __at_torsion_ in the
        /// property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
        public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Iyz = Centrifugal Moment")]
        public Nullable<double> Iyz___Centrifugal_Moment { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
        public Nullable<double> Alpha___angle_of_main_inertia_axis { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
        public Nullable<double> Avy___Shear_area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
        public Nullable<double> Avz___Shear_area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
        public Nullable<double> Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        
        
        /// <summary>
        /// The four Wy and Wz elastic columns are told apart only by the sup or inf word, so the
        /// attribute text must match the table exactly, or a value is read from the wrong column
        /// without any error here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
        
        
        /// <summary>
        /// A hyphen inside a symbol becomes one underscore, so "Wy-pl = y - plastic section
        /// modulus" gives Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        
        
        /// <summary>
        /// Iw is the last numeric column; as with every value above, a row with an empty cell
        /// yields null rather than 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }


        /// <summary>
        /// Each language or region column from here on binds by name with no Column attribute; the
        /// first nineteen, through Romanian, are capped at 64 characters.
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

        /// <summary>
        /// The cap rises to 255 characters for SpanishAmericas and the five columns after it.
        /// </summary>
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

        /// <summary>
        /// Another language column needs another property with its own StringLength, plus a Column
        /// attribute if its column name is not a valid identifier.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
