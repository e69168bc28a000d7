/*
 * Describes one row of an eaves beam joint rule table as a plain data class whose attributes tell
 * an object-relational mapper and the validation API how each property meets the stored data.
 * Every property is an auto-property with no logic, so values pass through unchanged between the
 * stored row and the code that reads or edits them. Column attributes carry the stored column
 * names, which contain spaces, slashes, brackets and dashes that C# identifiers cannot hold.
 * StringLength attributes cap text lengths, and nullable value types let empty cells stay distinct
 * from zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Holds the settings for a single joint rule keyed by a string. Nothing in the class checks
    /// that the values agree with one another, such as bolt counts against edge and centre spacing,
    /// so any such rule must be kept by the code that fills or reads the row.
    /// </summary>
    public class UK2_DFT_GDEavesBeamJoint
    {
        /// <summary>
        /// The primary key is a caller-supplied string of at most 255 characters rather than a
        /// generated number, so a unique value must be set before saving. Unlike most other text
        /// columns, it is declared non-nullable.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        /// <summary>
        /// Each Column name must match the stored column exactly, punctuation and spacing included.
        /// This property reads the column "Country/Standard", so renaming the property is harmless,
        /// while editing the string would point it at a different column.
        /// </summary>
        [Column("Country/Standard")]
        [StringLength(255)]
        public string? Country_Standard { get; set; }

        /// <summary>
        /// Numeric columns use nullable float, so a blank cell loads as null instead of 0 and
        /// callers can tell an unset dimension from a true zero. A float keeps about seven
        /// significant digits.
        /// </summary>
        [Column("Cleat Plate Thickness")]
        public float? Cleat_Plate_Thickness { get; set; }

        [Column("Cleat Profile")]
        [StringLength(255)]
        public string? Cleat_Profile { get; set; }

        [Column("Horizontal Edge Distances Type (EB)")]
        [StringLength(255)]
        public string? Horizontal_Edge_Distances_Type__EB_ { get; set; }

        [Column("Cleat Plate Edge Distance (Not-Std)")]
        public float? Cleat_Plate_Edge_Distance__Not_Std_ { get; set; }

        [Column("Eaves Beam Edge Distance (Non-Std)")]
        public float? Eaves_Beam_Edge_Distance__Non_Std_ { get; set; }

        [Column("Eaves Beam Gap (Non-Std)")]
        public float? Eaves_Beam_Gap__Non_Std_ { get; set; }

        [Column("Vertical Edge Distances Type (EB)")]
        [StringLength(255)]
        public string? Vertical_Edge_Distances_Type__EB_ { get; set; }

        [Column("Vertical Edge1 (Non-Std) - Evaes Beam")]
        public float? Vertical_Edge1__Non_Std____Evaes_Beam { get; set; }

        [Column("Vertical Edge2 (Non-Std) - Evaes Beam")]
        public float? Vertical_Edge2__Non_Std____Evaes_Beam { get; set; }

        [Column("Web Bolt Type - Eaves Beam")]
        [StringLength(255)]
        public string? Web_Bolt_Type___Eaves_Beam { get; set; }

        [Column("Web Bolt Grade - Eaves Beam")]
        [StringLength(255)]
        public string? Web_Bolt_Grade___Eaves_Beam { get; set; }

        /// <summary>
        /// This flag and the other two Inverted flags are plain bool and cannot hold null. A newly
        /// constructed instance starts with false, and every stored row needs a value in this
        /// column.
        /// </summary>
        [Column("Web Bolt Inverted - Eaves Beam")]
        public bool Web_Bolt_Inverted___Eaves_Beam { get; set; }

        [Column("Flange Bolt Type - Eaves Beam")]
        [StringLength(255)]
        public string? Flange_Bolt_Type___Eaves_Beam { get; set; }

        [Column("Flange Bolt Grade - Eaves Beam")]
        [StringLength(255)]
        public string? Flange_Bolt_Grade___Eaves_Beam { get; set; }

        [Column("Flange Bolt Inverted - Eaves Beam")]
        public bool Flange_Bolt_Inverted___Eaves_Beam { get; set; }

        [Column("Eaves Beam Bolt Assembly")]
        [StringLength(255)]
        public string? Eaves_Beam_Bolt_Assembly { get; set; }

        [Column("Slotted Parts")]
        [StringLength(255)]
        public string? Slotted_Parts { get; set; }

        [Column("Slot Direction")]
        [StringLength(255)]
        public string? Slot_Direction { get; set; }

        /// <summary>
        /// Slot Length is the only double here, giving about fifteen significant digits where the
        /// neighbouring float dimensions give about seven. Copying it into a float property can
        /// therefore lose precision.
        /// </summary>
        [Column("Slot Length")]
        public double? Slot_Length { get; set; }

        [Column("Slot Offset")]
        public float? Slot_Offset { get; set; }

        [Column("Plate Thickness - Stool")]
        public float? Plate_Thickness___Stool { get; set; }

        [Column("Plate Width - Stool")]
        public float? Plate_Width___Stool { get; set; }

        [Column("Stool Profile")]
        [StringLength(255)]
        public string? Stool_Profile { get; set; }

        [Column("Stool Rotation")]
        [StringLength(255)]
        public string? Stool_Rotation { get; set; }

        [Column("Stool Handle")]
        [StringLength(255)]
        public string? Stool_Handle { get; set; }

        [Column("Weld Size to Eaves Beam Cleat - Stool")]
        public float? Weld_Size_to_Eaves_Beam_Cleat___Stool { get; set; }

        [Column("Weld Size to Main - Stool")]
        public float? Weld_Size_to_Main___Stool { get; set; }

        [Column("Connection Method - Stool")]
        [StringLength(255)]
        public string? Connection_Method___Stool { get; set; }

        [Column("Plate Thickness - Main Plate")]
        public float? Plate_Thickness___Main_Plate { get; set; }

        [Column("Bolt Diameter - Main Plate")]
        public float? Bolt_Diameter___Main_Plate { get; set; }

        [Column("Bolt Type - Main Plate")]
        [StringLength(255)]
        public string? Bolt_Type___Main_Plate { get; set; }

        [Column("Bolt Grade - Main Plate")]
        [StringLength(255)]
        public string? Bolt_Grade___Main_Plate { get; set; }

        [Column("Hole Tolerance - Main Plate")]
        public float? Hole_Tolerance___Main_Plate { get; set; }

        [Column("Bolt Inverted - Main Plate")]
        public bool Bolt_Inverted___Main_Plate { get; set; }

        /// <summary>
        /// Bolt counts use nullable short, so a stored count must lie between -32768 and 32767.
        /// Nothing here rejects a zero or negative count.
        /// </summary>
        [Column("No Bolts Horizontal - Main")]
        public short? No_Bolts_Horizontal___Main { get; set; }

        [Column("Centers Bolt Horizontal - Main")]
        public float? Centers_Bolt_Horizontal___Main { get; set; }

        [Column("Edge1 Horizontal - Main")]
        public float? Edge1_Horizontal___Main { get; set; }

        /// <summary>
        /// The double space inside this column name is part of the stored name and must be kept for
        /// the mapping to find the column.
        /// </summary>
        [Column("Edge2  Horizontal - Main")]
        public float? Edge2__Horizontal___Main { get; set; }

        [Column("Position Bolting - Main")]
        [StringLength(255)]
        public string? Position_Bolting___Main { get; set; }

        [Column("Offset Bolting - Main")]
        public float? Offset_Bolting___Main { get; set; }

        /// <summary>
        /// Vertical bolting is split into two groups, each with its own count and centres. The
        /// second group carries a single distance in place of the two edge values that the first
        /// group has.
        /// </summary>
        [Column("NoBolts Vertical Group-1 - Main")]
        public short? NoBolts_Vertical_Group_1___Main { get; set; }

        [Column("Centers - Group1 - Main")]
        public float? Centers___Group1___Main { get; set; }

        [Column("Edge1 Vertical - Group1l - Main")]
        public float? Edge1_Vertical___Group1l___Main { get; set; }

        [Column("Edge2 Vertical - Group1l - Main")]
        public float? Edge2_Vertical___Group1l___Main { get; set; }

        [Column("NoBolts Vertical Group-2 - Main")]
        public short? NoBolts_Vertical_Group_2___Main { get; set; }

        [Column("Centers - Group2 - Main")]
        public float? Centers___Group2___Main { get; set; }

        [Column("Distance Vertical group 2 - Main")]
        public float? Distance_Vertical_group_2___Main { get; set; }


        [Column("Eaves Cleat Projection")]
        public float? Eaves_Cleat_Projection { get; set; }

        [Column("Main Member Plate Projection")]
        public float? Main_Member_Plate_Projection { get; set; }

        [Column("Cleat Clearance from Eaves Beam")]
        public float? Cleat_Clearance_from_Eaves_Beam { get; set; }

        [Column("Joint Offset")]
        public float? Joint_Offset { get; set; }

        /// <summary>
        /// Material and coating strings come in pairs for the plate, section and supplier variants
        /// of the cleat, stool and main plate, plus the packing plate. Each pair is free text with
        /// no check against a list of allowed values.
        /// </summary>
        [Column("Plate Cleat  Material - Eaves Beam")]
        [StringLength(255)]
        public string? Plate_Cleat__Material___Eaves_Beam { get; set; }

        [Column("Plate Cleat Coating - Eaves Beam")]
        [StringLength(255)]
        public string? Plate_Cleat_Coating___Eaves_Beam { get; set; }

        [Column("Plate Stool  Material")]
        [StringLength(255)]
        public string? Plate_Stool__Material { get; set; }

        [Column("Plate Stool Coating")]
        [StringLength(255)]
        public string? Plate_Stool_Coating { get; set; }

        [Column("Main Plate Material")]
        [StringLength(255)]
        public string? Main_Plate_Material { get; set; }

        [Column("Main Plate Coating")]
        [StringLength(255)]
        public string? Main_Plate_Coating { get; set; }

        [Column("Section Cleat  Material - Eaves Beam")]
        [StringLength(255)]
        public string? Section_Cleat__Material___Eaves_Beam { get; set; }

        [Column("Section Cleat Coating - Eaves Beam")]
        [StringLength(255)]
        public string? Section_Cleat_Coating___Eaves_Beam { get; set; }

        [Column("Section Stool  Material")]
        [StringLength(255)]
        public string? Section_Stool__Material { get; set; }

        [Column("Section Stool Coating")]
        [StringLength(255)]
        public string? Section_Stool_Coating { get; set; }

        [Column("Supplier Cleat  Material - Eaves Beam")]
        [StringLength(255)]
        public string? Supplier_Cleat__Material___Eaves_Beam { get; set; }

        [Column("Supplier Cleat Coating - Eaves Beam")]
        [StringLength(255)]
        public string? Supplier_Cleat_Coating___Eaves_Beam { get; set; }

        [Column("Supplier Stool  Material")]
        [StringLength(255)]
        public string? Supplier_Stool__Material { get; set; }

        [Column("Supplier Stool Coating")]
        [StringLength(255)]
        public string? Supplier_Stool_Coating { get; set; }

        [Column("Supplier Main Plate Material")]
        [StringLength(255)]
        public string? Supplier_Main_Plate_Material { get; set; }

        [Column("Supplier Main Plate Coating")]
        [StringLength(255)]
        public string? Supplier_Main_Plate_Coating { get; set; }

        [Column("Packing Plate Material")]
        [StringLength(255)]
        public string? Packing_Plate_Material { get; set; }

        [Column("Packing Plate Coating")]
        [StringLength(255)]
        public string? Packing_Plate_Coating { get; set; }

        /// <summary>
        /// The three bolt coating columns allow 50 characters rather than the 255 used elsewhere. A
        /// 51-character value therefore fails validation here even though it would fit in the other
        /// text properties.
        /// </summary>
        [Column("Web Bolts Coating")]
        [StringLength(50)]
        public string? Web_Bolts_Coating { get; set; }

        [Column("Flange Bolts Coating")]
        [StringLength(50)]
        public string? Flange_Bolts_Coating { get; set; }

        [Column("Main Plate Bolts Coating")]
        [StringLength(50)]
        public string? Main_Plate_Bolts_Coating { get; set; }
    }
}
