/*
 * Holds one row of a per-standard rule table of trim, cleat placement, plate cleat, cap plate,
 * bolt and coating settings as a plain entity class with no methods. Data annotations alone define
 * the single key, the database column names, which contain spaces and punctuation, and the text
 * limits.
 */
namespace CalnoVo.ValvonixRules
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class UK2_DFT_CRFB_InsetCB
    {
        /// <summary>
        /// KEY is a plain text column of up to 50 characters and is not the primary key;
        /// Country_Standard below is.
        /// </summary>
        [StringLength(50)]
        public string KEY { get; set; }
        /// <summary>
        /// As the only Key, each Country/Standard value identifies exactly one row, so a second row
        /// with the same value is a duplicate key. The slash in the column name is why Column is
        /// needed.
        /// </summary>
        [Key]
        [Column("Country/Standard")]
        [StringLength(255)]
        public string Country_Standard { get; set; }
        /// <summary>
        /// For columns whose names contain spaces, Column maps them explicitly. In the property
        /// names a space becomes one underscore, a spaced hyphen becomes three, and each
        /// parenthesis becomes one, so Bolt Type (Secondary Member) becomes
        /// Bolt_Type__Secondary_Member_.
        /// </summary>
        [Column("Trim Beam")]
        [StringLength(255)]
        public string Trim_Beam { get; set; }
        [Column("Trim Dimension Beam")]
        public Nullable<float> Trim_Dimension_Beam { get; set; }
        [Column("Position Cleat")]
        [StringLength(255)]
        public string Position_Cleat { get; set; }
        [Column("Placing Cleat")]
        [StringLength(255)]
        public string Placing_Cleat { get; set; }
        [Column("Chamfer Plate")]
        public Nullable<float> Chamfer_Plate { get; set; }
        [Column("Lap Plate")]
        public Nullable<float> Lap_Plate { get; set; }
        [Column("Cleat Type")]
        [StringLength(255)]
        public string Cleat_Type { get; set; }
        [Column("Bolt Type (Secondary Member)")]
        [StringLength(255)]
        public string Bolt_Type__Secondary_Member_ { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        /// <summary>
        /// Inverted and Cap_Plate_Reqd are non-nullable bools, so every row must supply them, while
        /// the float settings may be null.
        /// </summary>
        public bool Inverted { get; set; }
        [Column("Floor Beam End SetOut")]
        [StringLength(255)]
        public string Floor_Beam_End_SetOut { get; set; }
        [Column("Floor Beam End SetOutCB")]
        [StringLength(255)]
        public string Floor_Beam_End_SetOutCB { get; set; }
        public Nullable<float> Clearance { get; set; }
        [Column("Plate Thickness - Plate Cleat")]
        public Nullable<float> Plate_Thickness___Plate_Cleat { get; set; }
        [Column("End Distance - Plate")]
        public Nullable<float> End_Distance___Plate { get; set; }
        [Column("Edge Distance Type - Plate Cleat")]
        [StringLength(255)]
        public string Edge_Distance_Type___Plate_Cleat { get; set; }
        /// <summary>
        /// An unspaced hyphen, as in Non-Standard, becomes a single underscore, unlike the three
        /// used for a spaced hyphen.
        /// </summary>
        [Column("Edge Distance Non-Standard - Plate Cleat")]
        public Nullable<float> Edge_Distance_Non_Standard___Plate_Cleat { get; set; }
        [Column("End Distance - Non Std")]
        public Nullable<float> End_Distance___Non_Std { get; set; }
        [Column("Plate Cleat Weld Size")]
        public Nullable<float> Plate_Cleat_Weld_Size { get; set; }
        /// <summary>
        /// The class does not tie the cap plate thickness, length, width, offset and weld size to
        /// this flag, so a row can hold sizes while the flag is false, or no sizes while it is
        /// true.
        /// </summary>
        [Column("Cap Plate Reqd")]
        public bool Cap_Plate_Reqd { get; set; }
        [Column("Cap Plate Thk")]
        public Nullable<float> Cap_Plate_Thk { get; set; }
        [Column("Cap Plate Len")]
        public Nullable<float> Cap_Plate_Len { get; set; }
        [Column("Cap Plate Wid")]
        public Nullable<float> Cap_Plate_Wid { get; set; }
        [Column("Cap Plate Off")]
        public Nullable<float> Cap_Plate_Off { get; set; }
        [Column("Cap Plate Weld Size")]
        public Nullable<float> Cap_Plate_Weld_Size { get; set; }
        [Column("Bolt Coating")]
        [StringLength(255)]
        public string Bolt_Coating { get; set; }
        /// <summary>
        /// The cleat coating and material columns are split between supplier cleats and plate
        /// cleats and limited to 50 characters, whereas the bolt coating, type and assembly columns
        /// allow 255.
        /// </summary>
        [Column("Cleat Coating - Supplier Cleat")]
        [StringLength(50)]
        public string Cleat_Coating___Supplier_Cleat { get; set; }
        [Column("Cleat Material - Supplier Cleat")]
        [StringLength(50)]
        public string Cleat_Material___Supplier_Cleat { get; set; }
        [Column("Cleat Coating - Plate Cleat")]
        [StringLength(50)]
        public string Cleat_Coating___Plate_Cleat { get; set; }
        [Column("Cleat Material - Plate Cleat")]
        [StringLength(50)]
        public string Cleat_Material___Plate_Cleat { get; set; }
        [Column("Bolt Assembly (Main Member)")]
        [StringLength(255)]
        public string Bolt_Assembly__Main_Member_ { get; set; }
        [Column("Bolt Assembly (Secondary Member)")]
        [StringLength(255)]
        public string Bolt_Assembly__Secondary_Member_ { get; set; }
        [Column("Bolt Type (Main Member)")]
        [StringLength(255)]
        public string Bolt_Type__Main_Member_ { get; set; }
    }
}
