/*
 * Describes one row of a section table as a plain data object: each public auto-property maps to
 * one column, and DataAnnotations attributes supply the key, the maximum string lengths and, where
 * a column name has spaces or punctuation, the exact column name. There is no logic, constructor
 * or shared state, so a row is only as consistent as whatever loads or fills it. Every numeric
 * column is nullable, so any of them can be absent, and a trailing block holds one length-limited
 * text column per language or region. The System import lets Nullable<T> be written without its
 * namespace.
 */
using System;

namespace CalnoVo.ValvonixProfiles
{

    /// <summary>
    /// SectionName carries the only Key attribute, so it alone identifies a row; StandardName is
    /// not part of the key, so two rows that differ only in StandardName still collide.
    /// </summary>
    public class zzzObsolete_EXT_AISC_M_Shapes
    {
        /// <summary>
        /// StringLength(255) caps the text at 255 characters when the attributes are validated; a
        /// null value passes that check, so the attribute alone does not make the column required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }
        
        
        /// <summary>
        /// As the sole key, SectionName must be unique across rows, and anything that matches rows
        /// by key treats two objects with the same SectionName as the same row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }
        
        
        /// <summary>
        /// Standards and Reserved have no Column attribute, so each binds to a column spelled
        /// exactly like the property; as int? they come back as null, not 0, when the column holds
        /// no value.
        /// </summary>
        public Nullable<int> Standards { get; set; }
        
        
        public Nullable<int> Reserved { get; set; }
        
        
        /// <summary>
        /// OwnerText is limited to 15 characters, far below the 255 of the name columns, so longer
        /// text fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        
        
        
        /// <summary>
        /// The Column attribute fixes the real column name, whose text has spaces and parentheses;
        /// the property name is that text with each such character turned into an underscore, so "h
        /// (Profile height)" becomes h__Profile_height_.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public Nullable<double> h__Profile_height_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public Nullable<double> b__Profile_width_ { get; set; }
        
        
        /// <summary>
        /// The mapping follows the attribute text, not the property name: renaming the property
        /// keeps the same column, while editing the quoted text points the property at a different
        /// column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ts (s) Web thickness")]
        public Nullable<double> ts__s__Web_thickness { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("tg (t) Flange thickness")]
        public Nullable<double> tg__t__Flange_thickness { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("r1 (r)")]
        public Nullable<double> r1__r_ { get; set; }
        
        
        /// <summary>
        /// This property has no attribute, so it binds by convention to a column with the
        /// property's own name, unlike its neighbour mapped through "r1 (r)".
        /// </summary>
        public Nullable<double> r2 { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("H3 (Flange slope)")]
        public Nullable<double> H3__Flange_slope_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("w1 (Flange holes)")]
        public Nullable<double> w1__Flange_holes_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("w2 (Flange holes)")]
        public Nullable<double> w2__Flange_holes_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("w3 (Flange holes)")]
        public Nullable<double> w3__Flange_holes_ { get; set; }
        
        
        /// <summary>
        /// A parenthesis directly after a letter also becomes one underscore: "A(F) Area" gives A,
        /// _, F, _, _ and Area, which is A_F__Area.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        
        
        /// <summary>
        /// The property names copy the column text as it stands, including the crossed letters in
        /// parentheses, so EX__ey_ reads the "EX (ey)" column and EY__ex_ reads the "EY (ex)"
        /// column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        
        
        /// <summary>
        /// In this class the column is a bare U bound by convention, whereas the Pipe_Std and SLB
        /// classes map U__Lateral_surface_ to "U (Lateral surface)", so code shared across these
        /// classes cannot use one property name for it.
        /// </summary>
        public Nullable<double> U { get; set; }
        
        
        /// <summary>
        /// The weight column here is "G (kg per meter)" with property G__kg_per_meter_, while the
        /// other two classes use "G (weight per meter)"; both the attribute text and the property
        /// name differ.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("G (kg per meter)")]
        public Nullable<double> G__kg_per_meter_ { get; set; }
        
        
        /// <summary>
        /// Profile_type is stored as double? rather than an integer, so code that treats it as a
        /// category must convert it and handle null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Profile type")]
        public Nullable<double> Profile_type { get; set; }
        
        
        /// <summary>
        /// "H1 (r3)" maps to H1__r3_, while H2, c and H4 below carry no attribute and bind to
        /// columns with their own names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("H1 (r3)")]
        public Nullable<double> H1__r3_ { get; set; }
        
        
        public Nullable<double> H2 { get; set; }
        
        
        public Nullable<double> c { get; set; }
        
        
        public Nullable<double> H4 { get; set; }
        
        
        /// <summary>
        /// The surrounding spaces and the equals sign each become one underscore: "A = Sectional
        /// Area" gives A___Sectional_Area, with three underscores after A.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        
        
        /// <summary>
        /// Text in a second pair of parentheses ends in an underscore: " (at torsion)" turns into
        /// __at_torsion_ at the end of the property name.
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
        /// The Wy and Wz columns come in sup and inf pairs whose text differs only in that word, so
        /// the attribute text must match exactly; swapping sup and inf would silently read the
        /// other column.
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
        /// A hyphen inside a token also becomes one underscore: "Wy-pl = y - plastic section
        /// modulus" gives Wy_pl___y___plastic_section_modulus.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        
        
        /// <summary>
        /// Iw closes the numeric block; because every value in it is double?, an empty cell loads
        /// as null rather than zero, and readers must handle that for each column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }


        /// <summary>
        /// From here to the end, each column is a string named after a language or region with no
        /// Column attribute, so each binds to a column of the same name; these first nineteen are
        /// capped at 64 characters.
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
        /// The limit rises from 64 to 255 characters from this column on; this column and the five
        /// after it accept longer text than the nineteen above.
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
        /// To add another language column, add another property with its own StringLength, plus a
        /// Column attribute if the column name is not a valid identifier.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
