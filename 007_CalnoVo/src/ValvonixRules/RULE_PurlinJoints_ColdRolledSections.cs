/*
 * Maps one row of a cold-rolled section rule table: a numeric key that the application supplies,
 * section dimensions as nullable floats, and text columns that name sleeve profiles and cleats for
 * several variants. Most properties use Column attributes because the column names hold spaces,
 * hyphens and slashes. The C# names replace those characters with underscores, so the number of
 * underscores differs between otherwise similar properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
 

namespace CalnoVo.ValvonixRules
{
    public class RULE_PurlinJoints_ColdRolledSections
    {

        /// <summary>
        /// DatabaseGenerated None stops the short key from being treated as a database-generated
        /// identity. Each inserted row must therefore get its KEY from the caller, and two rows
        /// with the same value collide on the primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short KEY { get; set; }

        /// <summary>
        /// Up to 128 characters, which is wider than the 50 allowed for the profile and cleat name
        /// columns below.
        /// </summary>
        [StringLength(128)]
        public string Section { get; set; }

        public float? Thickness { get; set; }

        public float? OffSet { get; set; }

        public float? DimB { get; set; }

        public float? DimC { get; set; }

        [Column("DimD-Standard")]
        public float? DimD_Standard { get; set; }

        public float? DimF { get; set; }

        [Column("DimH-Std")]
        public float? DimH_Std { get; set; }

        [Column("DimH-Max")]
        public float? DimH_Max { get; set; }

        [Column("Sleeve Profile-Standard")]
        [StringLength(50)]
        public string Sleeve_Profile_Standard { get; set; }

        [Column("Sleeve ProfileTypeNameText")]
        [StringLength(50)]
        public string Sleeve_ProfileTypeNameText { get; set; }

        [Column("Standard/Manufacturer")]
        [StringLength(50)]
        public string Standard_Manufacturer { get; set; }

        [Column("Standard Cleat - Weld-On")]
        [StringLength(50)]
        public string Standard_Cleat___Weld_On { get; set; }

        [Column("Standard Cleat - Bolt-On")]
        [StringLength(50)]
        public string Standard_Cleat___Bolt_On { get; set; }

        [Column("Standard Cleat - Weld-On - Ext")]
        [StringLength(50)]
        public string Standard_Cleat___Weld_On___Ext { get; set; }

        [Column("Standard Cleat - Bolt-On - Ext")]
        [StringLength(50)]
        public string Standard_Cleat___Bolt_On___Ext { get; set; }

        [Column("TwoBolt Cleat - Weld-On")]
        [StringLength(50)]
        public string TwoBolt_Cleat___Weld_On { get; set; }

        [Column("TwoBolt Cleat - Bolt-On")]
        [StringLength(50)]
        public string TwoBolt_Cleat___Bolt_On { get; set; }

        /// <summary>
        /// This column name has no space after the first hyphen, unlike the Standard Cleat columns
        /// above. The Column string must keep that exact spelling or the mapping points at a column
        /// that does not exist.
        /// </summary>
        [Column("TwoBolt Cleat -Weld-On - Ext")]
        [StringLength(50)]
        public string TwoBolt_Cleat__Weld_On___Ext { get; set; }

        [Column("TwoBolt Cleat -Bolt-On - Ext")]
        [StringLength(50)]
        public string TwoBolt_Cleat__Bolt_On___Ext { get; set; }

        [Column("DimD-HEB")]
        public float? DimD_HEB { get; set; }

        [Column("DimD-HIB")]
        public float? DimD_HIB { get; set; }

        [Column("Sleeve Profile-HEB")]
        [StringLength(50)]
        public string Sleeve_Profile_HEB { get; set; }

        [Column("Sleeve Profile-HIB")]
        [StringLength(50)]
        public string Sleeve_Profile_HIB { get; set; }

        [Column("Sleeve Profile-Standard-FW")]
        [StringLength(50)]
        public string Sleeve_Profile_Standard_FW { get; set; }

        [Column("Sleeve Profile-HEB-FW")]
        [StringLength(50)]
        public string Sleeve_Profile_HEB_FW { get; set; }

        [Column("Sleeve Profile-HIB-FW")]
        [StringLength(50)]
        public string Sleeve_Profile_HIB_FW { get; set; }

        [Column("Standard Cleat -Weld-On-FW")]
        [StringLength(50)]
        public string Standard_Cleat__Weld_On_FW { get; set; }

        [Column("Standard Cleat -Bolt-On-FW")]
        [StringLength(50)]
        public string Standard_Cleat__Bolt_On_FW { get; set; }
    }
}
