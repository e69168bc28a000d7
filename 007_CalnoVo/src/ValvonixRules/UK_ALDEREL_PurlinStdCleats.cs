/*
 * Holds one row of purlin cleat rules, found by a string KEY, with section and type names, float
 * distances and pitches, bolt assembly settings, and note and author text. Many column names
 * contain spaces or brackets, so Column attributes bind them to valid C# property names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Represents the UK_ALDEREL_PurlinStdCleats table in the database.
    /// </summary>
    public class UK_ALDEREL_PurlinStdCleats
    {
        /// <summary>
        /// The key is a nullable string of up to 50 characters, so rows are told apart by text
        /// rather than by number.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string? KEY { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? TypeNameText { get; set; }

        [StringLength(20)]
        public string? CleatDir { get; set; }

        public float? CleatOrientation { get; set; }

        public float? Thickness { get; set; }

        /// <summary>
        /// Each character that C# cannot use becomes an underscore, so "Edge Dist(X)-Nor" gives
        /// Edge_Dist_X__Nor. Renaming the property keeps the mapping as long as the Column text
        /// stays the same; editing that text changes which column is read.
        /// </summary>
        [Column("Edge Dist(X)-Nor")]
        public float? Edge_Dist_X__Nor { get; set; }

        [Column("Edge Dist(X)-FW-Cleat")]
        public float? Edge_Dist_X__FW_Cleat { get; set; }

        [Column("Edge Dist(X)-FW-Purlin")]
        public float? Edge_Dist_X__FW_Purlin { get; set; }

        [Column("End Dist(Y)")]
        public float? End_Dist_Y_ { get; set; }

        [Column("Bolt-On Pitch")]
        public float? Bolt_On_Pitch { get; set; }

        [Column("Bolt-On Back Mark")]
        public float? Bolt_On_Back_Mark { get; set; }

        /// <summary>
        /// Both attributes apply here: Column sets the name and StringLength caps the text at 50
        /// characters.
        /// </summary>
        [Column("BoltOn Plate Data")]
        [StringLength(50)]
        public string? BoltOn_Plate_Data { get; set; }

        [Column("Stiffened Cleat Profile")]
        [StringLength(50)]
        public string? Stiffened_Cleat_Profile { get; set; }

        [Column("Cleat Stiffener Key")]
        [StringLength(50)]
        public string? Cleat_Stiffener_Key { get; set; }

        [Column("Ext Part TypeNameText - Spl")]
        [StringLength(50)]
        public string? Ext_Part_TypeNameText___Spl { get; set; }

        /// <summary>
        /// These plain bools cannot hold null, and a new instance starts them at false.
        /// </summary>
        public bool IsAdditionalHolesColReqdAtCltMiddle { get; set; }

        [Column("Four Bolt Plt Edge Dist(X) (oversail)")]
        public float? Four_Bolt_Plt_Edge_Dist_X___oversail_ { get; set; }

        [Column("Two Bolt Plt Edge Dist(X) (oversail)")]
        public float? Two_Bolt_Plt_Edge_Dist_X___oversail_ { get; set; }

        public bool UseStifCleatRefForAutoStifCleat { get; set; }

        [Column("Bolt Assy Std Main")]
        public bool Bolt_Assy_Std_Main { get; set; }

        [Column("Bolt Assembly (Main Member)")]
        [StringLength(255)]
        public string? Bolt_Assembly__Main_Member_ { get; set; }

        [Column("Bolt Assy Std Secondary")]
        public bool Bolt_Assy_Std_Secondary { get; set; }

        [Column("Bolt Assembly (Secondary Member)")]
        [StringLength(255)]
        public string? Bolt_Assembly__Secondary_Member_ { get; set; }

        [Column("Joints Used")]
        [StringLength(50)]
        public string? Joints_Used { get; set; }

        [StringLength(50)]
        public string? Note { get; set; }

        [StringLength(50)]
        public string? Author { get; set; }
    }
}
