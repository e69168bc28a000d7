/*
 * Maps one row of cold-rolled section data under a short key the caller sets. A row holds
 * thickness, offset and lettered dimensions, with D in Standard, HEB and HIB variants and H in
 * standard and max variants. It also names the sleeve profiles and the cleat parts for each fixing
 * style. Nearly all column names have spaces, hyphens or slashes, so each [Column] attribute maps
 * the stored name to a legal property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// UK_ALDEREL_ColdRolled_Sections
    /// </summary>
    public class UK_ALDEREL_ColdRolled_Sections
    {
        /// <summary>
        /// KEY is a short, so values must fit in -32768 to 32767, and the database does not
        /// generate them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
	    [Key]
        public short KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        public float? Thickness { get; set; }

        public float? OffSet { get; set; }

        public float? DimB { get; set; }

        public float? DimC { get; set; }

        /// <summary>
        /// DimD has three variants, Standard, HEB and HIB, which match the three sleeve-profile
        /// families below.
        /// </summary>
        [Column("DimD-Standard")]
        public float? DimD_Standard { get; set; }

        [Column("DimD-HEB")]
        public float? DimD_HEB { get; set; }

        [Column("DimD-HIB")]
         public float? DimD_HIB { get; set; }

        public float? DimE { get; set; }

        public float? DimF { get; set; }

        /// <summary>
        /// DimH has a standard and a maximum value.
        /// </summary>
        [Column("DimH-Std")]
         public float? DimH_Std { get; set; }

        [Column("DimH-Max")]
         public float? DimH_Max { get; set; }

        /// <summary>
        /// There are six sleeve-profile columns: Standard, HEB and HIB, each with and without the
        /// FW suffix.
        /// </summary>
        [Column("Sleeve Profile-Standard")]
        [StringLength(50)]
        public string? Sleeve_Profile_Standard { get; set; }

        [Column("Sleeve Profile-HEB")]
        [StringLength(50)]
        public string? Sleeve_Profile_HEB { get; set; }

        [Column("Sleeve Profile-HIB")]
        [StringLength(50)]
        public string? Sleeve_Profile_HIB { get; set; }

        [Column("Sleeve Profile-Standard-FW")]
        [StringLength(50)]
        public string? Sleeve_Profile_Standard_FW { get; set; }

        [Column("Sleeve Profile-HEB-FW")]
        [StringLength(50)]
        public string? Sleeve_Profile_HEB_FW { get; set; }

        [Column("Sleeve Profile-HIB-FW")]
        [StringLength(50)]
        public string? Sleeve_Profile_HIB_FW { get; set; }

        /// <summary>
        /// This column stores sleeve profile type-name text next to the sleeve profile names.
        /// </summary>
        [Column("Sleeve ProfileTypeNameText")]
        [StringLength(50)]
        public string? Sleeve_ProfileTypeNameText { get; set; }

        /// <summary>
        /// The slash in the column name becomes an underscore in the property.
        /// </summary>
        [Column("Standard/Manufacturer")]
        [StringLength(50)]
        public string? Standard_Manufacturer { get; set; }

        /// <summary>
        /// " - " in a column name turns into three underscores; "Weld-On" keeps one underscore
        /// where its hyphen was.
        /// </summary>
        [Column("Standard Cleat - Weld-On")]
        [StringLength(50)]
        public string? Standard_Cleat___Weld_On { get; set; }

        [Column("Standard Cleat - Bolt-On")]
        [StringLength(50)]
        public string? Standard_Cleat___Bolt_On { get; set; }

        /// <summary>
        /// This column name has " -" with no trailing space, so the property has two underscores;
        /// the attribute text must match the stored name exactly.
        /// </summary>
        [Column("Standard Cleat -Weld-On-FW")]
        [StringLength(50)]
        public string? Standard_Cleat__Weld_On_FW { get; set; }

        [Column("Standard Cleat -Bolt-On-FW")]
        [StringLength(50)]
        public string? Standard_Cleat__Bolt_On_FW { get; set; }

        /// <summary>
        /// The Ext columns repeat the weld-on and bolt-on pair with an extra suffix.
        /// </summary>
        [Column("Standard Cleat - Weld-On - Ext")]
        [StringLength(50)]
        public string? Standard_Cleat___Weld_On___Ext { get; set; }

        [Column("Standard Cleat - Bolt-On - Ext")]
        [StringLength(50)]
        public string? Standard_Cleat___Bolt_On___Ext { get; set; }

        /// <summary>
        /// The TwoBolt cleats follow the same weld-on, bolt-on and Ext pattern as the standard
        /// cleats, but they have no FW variant.
        /// </summary>
        [Column("TwoBolt Cleat - Weld-On")]
        [StringLength(50)]
        public string? TwoBolt_Cleat___Weld_On { get; set; }

        [Column("TwoBolt Cleat - Bolt-On")]
        [StringLength(50)]
        public string? TwoBolt_Cleat___Bolt_On { get; set; }

        [Column("TwoBolt Cleat -Weld-On - Ext")]
        [StringLength(50)]
        public string? TwoBolt_Cleat__Weld_On___Ext { get; set; }

        [Column("TwoBolt Cleat -Bolt-On - Ext")]
        [StringLength(50)]
        public string? TwoBolt_Cleat__Bolt_On___Ext { get; set; }

        /// <summary>
        /// The floor beam oversail cleats come in single and TwoBolt forms, each as a weld-on and
        /// bolt-on pair.
        /// </summary>
        [Column("Floor Beam Oversail Cleat - Weld-On")]
        [StringLength(50)]
        public string? Floor_Beam_Oversail_Cleat___Weld_On { get; set; }

        [Column("Floor Beam Oversail Cleat - Bolt-On")]
        [StringLength(50)]
        public string? Floor_Beam_Oversail_Cleat___Bolt_On { get; set; }

        [Column("Floor Beam Oversail TwoBolt Cleat - Weld-On")]
        [StringLength(50)]
        public string? Floor_Beam_Oversail_TwoBolt_Cleat___Weld_On { get; set; }

        [Column("Floor Beam Oversail TwoBolt Cleat - Bolt-On")]
        [StringLength(50)]
        public string? Floor_Beam_Oversail_TwoBolt_Cleat___Bolt_On { get; set; }

        /// <summary>
        /// Joints Used is text of up to 50 characters.
        /// </summary>
        [Column("Joints Used")]
        [StringLength(50)]
        public string? Joints_Used { get; set; }

        /// <summary>
        /// Here Note is capped at 50 characters, while Author has a limit of its own.
        /// </summary>
        [StringLength(50)]
        public string? Note { get; set; }

        [StringLength(50)]
        public string? Author { get; set; }

    }
}
