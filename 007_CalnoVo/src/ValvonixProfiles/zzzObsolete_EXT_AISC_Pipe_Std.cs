/*
 * Describes one row of a section-property table as a plain data object, with each auto-property
 * mapped to one column through DataAnnotations attributes. Unlike the M_Shapes class, it has no
 * named dimension columns such as h, b or the thicknesses; only the generic Parameter1 and
 * Parameter2 come before the area, weight and section values. SectionName is the key, every
 * numeric value is nullable, and the trailing text columns hold one length-limited entry per
 * language or region. No method reads or checks the values, so their consistency rests on whatever
 * fills the row.
 */
using System;

namespace CalnoVo.ValvonixProfiles
{

    /// <summary>
    /// As in the other two classes, only SectionName is marked Key, so StandardName and the
    /// language texts play no part in identifying a row.
    /// </summary>
    public class zzzObsolete_EXT_AISC_Pipe_Std
    {
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }
        
        
        /// <summary>
        /// StringLength allows null, so nothing in this class stops a null key; the 255-character
        /// cap applies only to non-null text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }
        
        
        /// <summary>
        /// Standards and Reserved are int? bound by convention to same-named columns, so a missing
        /// value reads as null, not 0.
        /// </summary>
        public Nullable<int> Standards { get; set; }
        
        
        public Nullable<int> Reserved { get; set; }
        
        
        /// <summary>
        /// OwnerText has a 15-character cap, much tighter than the 255 allowed for StandardName and
        /// SectionName.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        
        
        /// <summary>
        /// Parameter1 and Parameter2 take the place of the named dimension columns found in the
        /// M_Shapes and SLB classes; they have no attribute and bind to columns spelled like the
        /// property, so nothing in this class ties either one to a particular dimension.
        /// </summary>
        public Nullable<double> Parameter1 { get; set; }
        
        
        public Nullable<double> Parameter2 { get; set; }
        
        
        /// <summary>
        /// From here on, the column text and property names follow the same scheme as the other
        /// classes, with each space, parenthesis, equals sign or hyphen turned into an underscore,
        /// so "A(F) Area" becomes A_F__Area.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A(F) Area")]
        public Nullable<double> A_F__Area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("EX (ey)")]
        public Nullable<double> EX__ey_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("EY (ex)")]
        public Nullable<double> EY__ex_ { get; set; }
        
        
        /// <summary>
        /// Here the U column is spelled "U (Lateral surface)", giving U__Lateral_surface_, whereas
        /// the M_Shapes class binds a bare U column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("U (Lateral surface)")]
        public Nullable<double> U__Lateral_surface_ { get; set; }
        
        
        /// <summary>
        /// Weight maps from "G (weight per meter)", the same text as in the SLB class but not as in
        /// M_Shapes, which uses "G (kg per meter)".
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("G (weight per meter)")]
        public Nullable<double> G__weight_per_meter_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public Nullable<double> A___Sectional_Area { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public Nullable<double> Yg___y___Gravity_center { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public Nullable<double> Zg___z___Gravity_center { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
        public Nullable<double> Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
        public Nullable<double> Iy___y___Moment_of_inertia { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
        public Nullable<double> Iz___z___Moment_of_inertia { get; set; }
        
        
        /// <summary>
        /// Iyz and Alpha are stored like any other column; the class does not derive them from Iy
        /// and Iz and only holds what the row supplies, including null.
        /// </summary>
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
        /// The sup and inf columns for Wy and Wz differ only in that word, so each attribute text
        /// must be copied exactly, or the property silently binds to its partner's column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public Nullable<double> Wy___y_sup___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
        public Nullable<double> Wy___y_inf___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
        public Nullable<double> Wz___z_sup___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
        public Nullable<double> Wz___z_inf___elastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public Nullable<double> Wy_pl___y___plastic_section_modulus { get; set; }
        
        
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public Nullable<double> Wz_pl___z___plastic_section_modulus { get; set; }
        
        
        /// <summary>
        /// The numeric block ends here; every value above is double?, so consumers must handle null
        /// for each one instead of assuming zero.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public Nullable<double> Iw___Sectorial_moment_of_inertia { get; set; }


        /// <summary>
        /// The language block starts here: each string binds by convention to a same-named column,
        /// and these first nineteen allow at most 64 characters when validated.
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
        /// From SpanishAmericas through BrazilPortuguese the limit is 255 characters instead of 64,
        /// so these six accept longer text than the columns above.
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

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string BrazilPortuguese { get; set; }
    }
}
