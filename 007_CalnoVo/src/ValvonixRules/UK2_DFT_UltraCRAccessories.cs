/*
 * Maps one row of a settings table to a flat object with no behaviour of its own, one property per
 * column. The Column attribute carries the real column name wherever it holds spaces, a slash or
 * hyphens that a C# identifier cannot. The data annotations only describe the mapping; reading,
 * writing and checking rows happens wherever the type is used. Nullable numeric properties let an
 * empty column read back as null. The bool properties cannot hold null, and on a new object they
 * stay false until set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK2_DFT_UltraCRAccessories
    {
        /// <summary>
        /// The string primary key is limited to 255 characters, and each row needs a distinct
        /// value.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string KEY { get; set; }
        
        /// <summary>
        /// Queries and schema scripts must name this column "Country/Standard" while C# code uses
        /// Country_Standard, so renaming the property alone leaves the mapped column unchanged.
        /// </summary>
        [Column("Country/Standard")]
        [StringLength(255)]
        public string Country_Standard { get; set; }
        
        [Column("Side rail strut type")]
        [StringLength(255)]
        public string Side_rail_strut_type { get; set; }
        
        [Column("Strut system type")]
        [StringLength(255)]
        public string Strut_system_type { get; set; }
        
        /// <summary>
        /// In the property name a space becomes one underscore and " - " becomes three, so "Setting
        /// Out 1 - User defined" becomes Setting_Out_1___User_defined. float is single precision,
        /// so a value such as 0.1 is held only approximately.
        /// </summary>
        [Column("Setting Out 1 - User defined")]
        public float? Setting_Out_1___User_defined { get; set; }
        
        [Column("Setting Out 2 - User defined")]
        public float? Setting_Out_2___User_defined { get; set; }
        
        [Column("Setting Out 3 - User defined")]
        public float? Setting_Out_3___User_defined { get; set; }
        
        /// <summary>
        /// A bool cannot hold null, so this column is expected to have no nulls, and a row built in
        /// code writes false unless set.
        /// </summary>
        [Column("Ultra beam countersunk bolt")]
        public bool Ultra_beam_countersunk_bolt { get; set; }
        
        [Column("Strut bolt position")]
        [StringLength(255)]
        public string Strut_bolt_position { get; set; }
        
        [Column("Side rail support hanger")]
        public bool Side_rail_support_hanger { get; set; }
        
        [Column("Web stiffener cleat")]
        public bool Web_stiffener_cleat { get; set; }
        
        [Column("Eaves brace connection")]
        public bool Eaves_brace_connection { get; set; }
        
        /// <summary>
        /// These four levels are nullable ints, so an unset level reads as null, which stays
        /// distinct from a level of 0.
        /// </summary>
        [Column("DT First set lower rail level")]
        public int? DT_First_set_lower_rail_level { get; set; }
        
        [Column("DT Second set lower rail level")]
        public int? DT_Second_set_lower_rail_level { get; set; }
        
        [Column("DT Third set lower rail level")]
        public int? DT_Third_set_lower_rail_level { get; set; }
        
        [Column("DT Fourth set lower rail level")]
        public int? DT_Fourth_set_lower_rail_level { get; set; }
        
        /// <summary>
        /// Both offsets may be null independently, so code combining them must handle one being
        /// present without the other.
        /// </summary>
        [Column("Support 1 offset")]
        public float? Support_1_offset { get; set; }
        
        [Column("Support 2 offset")]
        public float? Support_2_offset { get; set; }
        
        [Column("Items Material")]
        [StringLength(255)]
        public string Items_Material { get; set; }
        
        [Column("Items Coating")]
        [StringLength(255)]
        public string Items_Coating { get; set; }
        
        [Column("Bolt Grade")]
        [StringLength(255)]
        public string Bolt_Grade { get; set; }
        
        [Column("Bolts coating")]
        [StringLength(255)]
        public string Bolts_coating { get; set; }
        
        [Column("Bolts Assembly")]
        [StringLength(255)]
        public string Bolts_Assembly { get; set; }
        
        [Column("Eaves brace system type")]
        [StringLength(255)]
        public string Eaves_brace_system_type { get; set; }
        
        /// <summary>
        /// The EB setting-out values follow the same underscore rule and nullable single-precision
        /// type as the first three setting-out columns.
        /// </summary>
        [Column("EB Setting Out 1 - User defined")]
        public float? EB_Setting_Out_1___User_defined { get; set; }
        
        [Column("EB Setting Out 2 - User defined")]
        public float? EB_Setting_Out_2___User_defined { get; set; }
        
        [Column("EB Setting Out 3 - User defined")]
        public float? EB_Setting_Out_3___User_defined { get; set; }
        
        [Column("Eaves brace position")]
        [StringLength(255)]
        public string Eaves_brace_position { get; set; }
        
        [Column("EB counter formed bolt")]
        public bool EB_counter_formed_bolt { get; set; }
        
        [Column("Roof restraint type - 1")]
        [StringLength(255)]
        public string Roof_restraint_type___1 { get; set; }
        
        [Column("Purlin tie position")]
        [StringLength(255)]
        public string Purlin_tie_position { get; set; }
        
        [Column("Diagonal purlin brace")]
        public bool Diagonal_purlin_brace { get; set; }
        
        [Column("Roof restraint type - 2")]
        [StringLength(255)]
        public string Roof_restraint_type___2 { get; set; }
        
        [Column("DPB fixing type")]
        [StringLength(255)]
        public string DPB_fixing_type { get; set; }
        
        [Column("DPB Setting out - X")]
        public float? DPB_Setting_out___X { get; set; }
        
        [Column("DPB Setting out - Y")]
        public float? DPB_Setting_out___Y { get; set; }
        
        /// <summary>
        /// The apex text properties here declare a 50-character limit instead of 255, so a longer
        /// value exceeds the declared length.
        /// </summary>
        [Column("Apex Design System Type - Non-Exist")]
        [StringLength(50)]
        public string Apex_Design_System_Type___Non_Exist { get; set; }
        
        [Column("Apex tie type")]
        [StringLength(50)]
        public string Apex_tie_type { get; set; }
        
        [Column("Apex tie position")]
        [StringLength(50)]
        public string Apex_tie_position { get; set; }
        
        [Column("Mirror Apex strut")]
        public bool Mirror_Apex_strut { get; set; }
        
        [Column("Apex tie Material")]
        [StringLength(255)]
        public string Apex_tie_Material { get; set; }
        
        [Column("Apex tie Coating")]
        [StringLength(255)]
        public string Apex_tie_Coating { get; set; }
        
        [Column("Apex Bolt Type")]
        [StringLength(255)]
        public string Apex_Bolt_Type { get; set; }
        
        [Column("Apex Bolt Grade")]
        [StringLength(255)]
        public string Apex_Bolt_Grade { get; set; }
        
        [Column("Apex Bolt Assembly")]
        [StringLength(255)]
        public string Apex_Bolt_Assembly { get; set; }
        
        [Column("Apex Bolt Coating")]
        [StringLength(255)]
        public string Apex_Bolt_Coating { get; set; }
        
        /// <summary>
        /// This property has no Column attribute and so maps to a column named exactly
        /// SupportOffsetType, unlike its neighbours.
        /// </summary>
        [StringLength(50)]
        public string SupportOffsetType { get; set; }
        
        /// <summary>
        /// A C# identifier cannot begin with a digit, so the column "1st set diagonal purlin
        /// braces" is reached through a C-prefixed name, and the Column attribute keeps the mapping
        /// to the real column.
        /// </summary>
        [Column("1st set diagonal purlin braces")]
        public int? C1st_set_diagonal_purlin_braces { get; set; }
        
        [Column("2nd set diagonal purlin braces")]
        public int? C2nd_set_diagonal_purlin_braces { get; set; }
        
        [Column("3rd set diagonal purlin braces")]
        public int? C3rd_set_diagonal_purlin_braces { get; set; }
        
        [Column("4th set diagonal purlin braces")]
        public int? C4th_set_diagonal_purlin_braces { get; set; }
    }
}
