using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

//C# object representation of upper table data hereunder
/*  CREATE TABLE [dbo].[INT_UK_EllipticalHollowSections]( 
 * 	[StandardName] [varchar](255) NULL, -- Norme 
 * 	[SectionName] [varchar](255) NOT NULL, --Name  
		PRIMARY KEY CLUSTERED
		(
			[SectionName] ASC
		)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
	) ON [PRIMARY]
	GO 

-------------------------------------------

	CREATE TABLE [dbo].[INT_UK_EllipticalHollowSections](
		[StandardName] [varchar](255) NULL, -- Norme 
		[SectionName] [varchar](255) NOT NULL, --Name 
		[Standards] [int] NULL, -- Regionalauswahl 
		[Reserved] [int] NULL, 
		[OwnerText] [varchar](15) NOT NULL, -- Herkunft 
		[h (Profile height)] [float] NULL, -- Querschnittshöhe 
		[b (Profile width)] [float] NULL, -- Querschnittsbreite 
		[Order] [int] NULL, -- Order 
		[Points] [int] NULL, 
		[SimpleSection] [varchar](max) NULL, -- Einfacher Profilzug 
		[ExactSimpleSection] [varchar](max) NULL, -- Exakter einfacher Profilzug  
		[A = Sectional Area] [float] NULL, -- Flaeche 
		[Yg = y - Gravity center] [float] NULL, -- Schwerpunkt 
		[Zg = z - Gravity center] [float] NULL, -- Schwerpunkt 
		[Ix = x - Moment of inertia (at torsion)] [float] NULL, -- Torsionstraegheitsmoment 
		[Iy = y - Moment of inertia] [float] NULL, -- Hauptachsentraegheitsmoment 
		[Iz = z - Moment of inertia] [float] NULL, -- Hauptachsentraegheitsmoment 
		[Iyz = Centrifugal Moment] [float] NULL, -- Deviationsmoment 
		[Alpha = angle of main inertia axis] [float] NULL, -- Winkel der Hauptachsen 
		[Avy = Shear area] [float] NULL, -- Schubflaeche 
		[Avz = Shear area] [float] NULL, -- Schubflaeche 
		[Wx = x - Elastic section modulus (at torsion)] [float] NULL, -- Torsionswiderstandsmoment 
		[Wy = y sup - elastic section modulus] [float] NULL, -- Widerstandsmoment 
		[Wy = y inf - elastic section modulus] [float] NULL, -- Widerstandsmoment 
		[Wz = z sup - elastic section modulus] [float] NULL, -- Widerstandsmoment 
		[Wz = z inf - elastic section modulus] [float] NULL, -- Widerstandsmoment 
		[Wy-pl = y - plastic section modulus] [float] NULL, --  
		[Wz-pl = z - plastic section modulus] [float] NULL, --  
		[Iw = Sectorial moment of inertia] [float] NULL, -- Wölbwiderstandsmoment 
		[Deutsch] [varchar](64) NULL, 
		[English] [varchar](64) NULL, 
		[Nederlands] [varchar](64) NULL, 
		[Français] [varchar](64) NULL, 
		[Cesky] [varchar](64) NULL, 
		[Russian] [varchar](64) NULL, 
		[Polish] [varchar](64) NULL, 
		[US-Français] [varchar](64) NULL, 
		[US-English] [varchar](64) NULL, 
		[English International] [varchar](64) NULL, 
		[Spanish] [varchar](64) NULL, 
		[Italian] [varchar](64) NULL, 
		[Chinese] [varchar](64) NULL, 
		[Japanese] [varchar](64) NULL, 
		[Greek] [varchar](64) NULL, 
		[South Africa] [varchar](64) NULL, 
		[Portuguese] [varchar](64) NULL, 
		[Indian] [varchar](64) NULL, 
		[Romanian] [varchar](64) NULL, 
		[Spanish Americas] [varchar](255) NULL, 
		[Hungarian] [varchar](255) NULL, 
		[Traditional Chinese] [varchar](255) NULL, 
		[Bulgarian] [varchar](255) NULL, 
		[Türkçe] [varchar](255) NULL, 
		[Brazil Portuguese] [varchar](255) NULL
	) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY];
	GO */
namespace CalnoVo.ValvonixProfiles
{
    /// <summary>
    /// Record for one row of the INT_UK_EllipticalHollowSections table above. SectionName is the
    /// only key, so each section name appears once.
    /// </summary>
    public class INT_UK_EllipticalHollowSections
    {
        //Norme
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string StandardName { get; set; }

        //Name - Primary Key
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string SectionName { get; set; }

        //Regionalauswahl
        public Int32? Standards { get; set; }
        /// <summary>
        /// Nullable because the column allows NULL, so an absent value is null, not 0.
        /// </summary>
        public Int32? Reserved { get; set; }
        /// <summary>
        /// The column is NOT NULL, so a record without OwnerText is rejected on save. The limit of
        /// 15 mirrors varchar(15).
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// The Column attribute keeps the SQL name with its spaces and brackets. In the property
        /// name each of those characters is an underscore.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("h (Profile height)")]
        public double? h__Profile_height_ { get; set; }
        /// <summary>
        /// SQL float maps to a nullable double.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("b (Profile width)")]
        public double? b__Profile_width_ { get; set; }
        /// <summary>
        /// The column has the same name, so no attribute is needed.
        /// </summary>
        public Int32? Order { get; set; }
        public Int32? Points { get; set; }
        /// <summary>
        /// Both outline columns are varchar(max) and have no length limit.
        /// </summary>
        public string SimpleSection { get; set; }
        public string ExactSimpleSection { get; set; }
        /// <summary>
        /// The spaces and "=" in the column name become three underscores in the property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("A = Sectional Area")]
        public double? A___Sectional_Area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Yg = y - Gravity center")]
        public double? Yg___y___Gravity_center { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Zg = z - Gravity center")]
        public double? Zg___z___Gravity_center { get; set; }
        /// <summary>
        /// A run of separators such as " = x - " yields one underscore per character. The attribute
        /// holds the exact SQL name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Ix = x - Moment of inertia (at torsion)")]
        public double? Ix___x___Moment_of_inertia__at_torsion_ { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iy = y - Moment of inertia")]
        public double? Iy___y___Moment_of_inertia { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iz = z - Moment of inertia")]
        public double? Iz___z___Moment_of_inertia { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iyz = Centrifugal Moment")]
        public double? Iyz___Centrifugal_Moment { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Alpha = angle of main inertia axis")]
        public double? Alpha___angle_of_main_inertia_axis { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Avy = Shear area")]
        public double? Avy___Shear_area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Avz = Shear area")]
        public double? Avz___Shear_area { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wx = x - Elastic section modulus (at torsion)")]
        public double? Wx___x___Elastic_section_modulus__at_torsion_ { get; set; }
        /// <summary>
        /// The two "Wy =" columns are told apart only by sup and inf. Changing that word would map
        /// the property to the wrong column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y sup - elastic section modulus")]
        public double? Wy___y_sup___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy = y inf - elastic section modulus")]
        public double? Wy___y_inf___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z sup - elastic section modulus")]
        public double? Wz___z_sup___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz = z inf - elastic section modulus")]
        public double? Wz___z_inf___elastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wy-pl = y - plastic section modulus")]
        public double? Wy_pl___y___plastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Wz-pl = z - plastic section modulus")]
        public double? Wz_pl___z___plastic_section_modulus { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("Iw = Sectorial moment of inertia")]
        public double? Iw___Sectorial_moment_of_inertia { get; set; }
        /// <summary>
        /// The first nineteen name columns are varchar(64). StringLength(64) validates and does not
        /// trim.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Deutsch { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string English { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Nederlands { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Français")]
        public string Francais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Cesky { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Russian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Polish { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        [System.ComponentModel.DataAnnotations.Schema.Column("US-Français")]
        public string USFrench { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        [System.ComponentModel.DataAnnotations.Schema.Column("US-English")]
        public string USEnglish { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        [System.ComponentModel.DataAnnotations.Schema.Column("English International")]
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
        [System.ComponentModel.DataAnnotations.Schema.Column("South Africa")]
        public string SouthAfrica { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Portuguese { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Indian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string Romanian { get; set; }
        /// <summary>
        /// From here the name columns widen to varchar(255).
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Spanish Americas")]
        public string SpanishAmericas { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Hungarian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Traditional Chinese")]
        public string TraditionalChinese { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Bulgarian { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Türkçe")]
        public string Turkish { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        [System.ComponentModel.DataAnnotations.Schema.Column("Brazil Portuguese")]
        public string BrazilPortuguese { get; set; }
    }
}
