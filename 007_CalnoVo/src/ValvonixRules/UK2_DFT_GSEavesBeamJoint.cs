/*
 * Holds one record of settings for a joint between an eaves beam and its supporting member. It
 * covers the cleat plate, stool, main plate, their bolts, slots, welds, materials and coatings,
 * and each record is identified by a string key. The class has only auto-properties and no
 * behaviour. Data annotations tie each property to a column whose name may contain spaces, slashes
 * and parentheses, and limit string lengths. Nullable numeric properties let a value be absent,
 * while the bool properties always hold true or false.
 */
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Generic = System.Collections.Generic;


namespace CalnoVo.ValvonixRules
{
/// <summary>
/// A plain annotated data class in which each instance is one record. Code that reads it must allow
/// for null in every string property and every nullable numeric property.
/// </summary>
public class UK2_DFT_GSEavesBeamJoint
{

	// Primary Key of type string
	[Key]
	[StringLength(255)]
	public string Key
	{ get; set; }

	/// <summary>
	/// Column maps by exact text, so the slash in the stored name is kept here while the property
	/// name uses an underscore. Renaming the property keeps the mapping, but editing the attribute
	/// text changes which column it points to.
	/// </summary>
	[Column("Country/Standard")]
	[StringLength(255)]
	public string Country_Standard { get; set; }

	/// <summary>
	/// Has no Column attribute, so it maps by its own property name. StringLength(50) limits it to
	/// 50 characters, not the 255 used by most strings here.
	/// </summary>
	[StringLength(50)]
	public string CleatTypeUltra { get; set; }


	/// <summary>
	/// Declared float? so an absent thickness stays null instead of reading as 0.
	/// </summary>
	[Column("Cleat Plate Thickness")]
	public float? Cleat_Plate_Thickness { get; set; }

	[Column("Cleat Profile")]
	[StringLength(255)]
	public string Cleat_Profile { get; set; }

	/// <summary>
	/// Stored as free text of up to 255 characters. Nothing in this class checks it against the
	/// numeric edge distance properties that follow.
	/// </summary>
	[Column("Horizontal Edge Distances Type (EB)")]
	[StringLength(255)]
	public string Horizontal_Edge_Distances_Type__EB_ { get; set; }

	[Column("Cleat Plate Edge Distance (Not-Std)")]
	public float? Cleat_Plate_Edge_Distance__Not_Std_ { get; set; }

	[Column("Eaves Beam Hor Bolt Centers (Non-Std)")]
	public float? Eaves_Beam_Hor_Bolt_Centers__Non_Std_ { get; set; }

	[Column("Eaves Beam Projection Type")]
	[StringLength(255)]
	public string Eaves_Beam_Projection_Type { get; set; }

	[Column("Overhang (Non-Std)")]
	public float? Overhang__Non_Std_ { get; set; }

	[Column("Vertical Edge Distances Type (EB)")]
	[StringLength(255)]
	public string Vertical_Edge_Distances_Type__EB_ { get; set; }

	/// <summary>
	/// The attribute text must match the stored column name character for character, including its
	/// spelling, so leave it as written unless the column itself changes.
	/// </summary>
	[Column("Vertical Edge1 (Non-Std) - Evaes Beam")]
	public float? Vertical_Edge1__Non_Std____Evaes_Beam { get; set; }

	[Column("Vertical Edge2 (Non-Std) - Evaes Beam")]
	public float? Vertical_Edge2__Non_Std____Evaes_Beam { get; set; }

	[Column("Web Bolt Type - Eaves Beam")]
	[StringLength(255)]
	public string Web_Bolt_Type___Eaves_Beam { get; set; }

	[Column("Web Bolt Grade - Eaves Beam")]
	[StringLength(255)]
	public string Web_Bolt_Grade___Eaves_Beam { get; set; }

	/// <summary>
	/// A plain bool rather than bool?, so an instance created in code reads false until it is set.
	/// </summary>
	[Column("Web Bolt Inverted - Eaves Beam")]
	public bool Web_Bolt_Inverted___Eaves_Beam { get; set; }

	[Column("Flange Bolt Type - Eaves Beam")]
	[StringLength(255)]
	public string Flange_Bolt_Type___Eaves_Beam { get; set; }

	[Column("Flange Bolt Grade - Eaves Beam")]
	[StringLength(255)]
	public string Flange_Bolt_Grade___Eaves_Beam { get; set; }

	[Column("Flange Bolt Inverted - Eaves Beam")]
	public bool Flange_Bolt_Inverted___Eaves_Beam { get; set; }

	[Column("Eaves Beam Bolt Assembly")]
	[StringLength(255)]
	public string Eaves_Beam_Bolt_Assembly { get; set; }

	[Column("Slotted Parts")]
	[StringLength(255)]
	public string Slotted_Parts { get; set; }

	[Column("Slot Direction")]
	[StringLength(255)]
	public string Slot_Direction { get; set; }

	/// <summary>
	/// Declared double? while the other lengths and offsets here are float?. Copying it into a
	/// float narrows the value.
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
	public string Stool_Profile { get; set; }

	[Column("Stool Rotation")]
	[StringLength(255)]
	public string Stool_Rotation { get; set; }

	[Column("Stool Handle")]
	[StringLength(255)]
	public string Stool_Handle { get; set; }

	[Column("Weld Size to Eaves Beam Cleat - Stool")]
	public float? Weld_Size_to_Eaves_Beam_Cleat___Stool { get; set; }

	[Column("Weld Size to Main - Stool")]
	public float? Weld_Size_to_Main___Stool { get; set; }

	[Column("Connection Method - Stool")]
	[StringLength(255)]
	public string Connection_Method___Stool { get; set; }

	[Column("Plate Thickness - Main Plate")]
	public float? Plate_Thickness___Main_Plate { get; set; }

	/// <summary>
	/// Like the other main plate numbers this is float?, so null and 0 stay distinct for callers
	/// that test HasValue.
	/// </summary>
	[Column("Bolt Diameter - Main Plate")]
	public float? Bolt_Diameter___Main_Plate { get; set; }

	[Column("Bolt Type - Main Plate")]
	[StringLength(255)]
	public string Bolt_Type___Main_Plate { get; set; }

	[Column("Bolt Grade - Main Plate")]
	[StringLength(255)]
	public string Bolt_Grade___Main_Plate { get; set; }

	[Column("Hole Tolerance - Main Plate")]
	public float? Hole_Tolerance___Main_Plate { get; set; }

	[Column("Bolt Inverted - Main Plate")]
	public bool Bolt_Inverted___Main_Plate { get; set; }

	/// <summary>
	/// short? holds a bolt count of up to 32767, and null leaves the count unset. Assigning a
	/// larger int needs an explicit cast and would not fit.
	/// </summary>
	[Column("No Bolts Horizontal - Main")]
	public short? No_Bolts_Horizontal___Main { get; set; }

	[Column("Centers Bolt Horizontal - Main")]
	public float? Centers_Bolt_Horizontal___Main { get; set; }

	[Column("Edge1 Horizontal - Main")]
	public float? Edge1_Horizontal___Main { get; set; }

	[Column("Edge2 Horizontal - Main")]
	public float? Edge2_Horizontal___Main { get; set; }

	[Column("Position Bolting - Main")]
	[StringLength(255)]
	public string Position_Bolting___Main { get; set; }

	[Column("Offset Bolting - Main")]
	public float? Offset_Bolting___Main { get; set; }

	/// <summary>
	/// The two vertical bolt groups each have their own count and centers, so a count in one group
	/// says nothing about the other.
	/// </summary>
	[Column("NoBolts Vertical Group-1 - Main")]
	public short? NoBolts_Vertical_Group_1___Main { get; set; }

	[Column("Centers - Group1 - Main")]
	public float? Centers___Group1___Main { get; set; }

	[Column("Edge1 Vertical - Main")]
	public float? Edge1_Vertical___Main { get; set; }

	[Column("Edge2 Vertical - Main")]
	public float? Edge2_Vertical___Main { get; set; }

	[Column("NoBolts Vertical Group-2 - Main")]
	public short? NoBolts_Vertical_Group_2___Main { get; set; }

	[Column("Centers - Group2 - Main")]
	public float? Centers___Group2___Main { get; set; }

	/// <summary>
	/// Nullable like the group-2 count above, so code reading it alongside that count must handle
	/// either being null.
	/// </summary>
	[Column("Distance group 2")]
	public float? Distance_group_2 { get; set; }

	[Column("Eaves Cleat Projection")]
	public float? Eaves_Cleat_Projection { get; set; }

	[Column("Main Member Plate Projection")]
	public float? Main_Member_Plate_Projection { get; set; }

	[Column("Cleat Clearance from Eaves Beam")]
	public float? Cleat_Clearance_from_Eaves_Beam { get; set; }

	[Column("Joint Offset")]
	public float? Joint_Offset { get; set; }

	/// <summary>
	/// The double space inside the column name is part of the mapping text, as in the other
	/// Material columns, and must be kept exactly.
	/// </summary>
	[Column("Plate Cleat  Material - Eaves Beam")]
	[StringLength(255)]
	public string Plate_Cleat__Material___Eaves_Beam { get; set; }

	[Column("Plate Cleat Coating - Eaves Beam")]
	[StringLength(255)]
	public string Plate_Cleat_Coating___Eaves_Beam { get; set; }

	[Column("Plate Stool  Material")]
	[StringLength(255)]
	public string Plate_Stool__Material { get; set; }

	[Column("Plate Stool Coating")]
	[StringLength(255)]
	public string Plate_Stool_Coating { get; set; }

	[Column("Main Plate Material")]
	[StringLength(255)]
	public string Main_Plate_Material { get; set; }

	[Column("Main Plate Coating")]
	[StringLength(255)]
	public string Main_Plate_Coating { get; set; }

	[Column("Section Cleat  Material - Eaves Beam")]
	[StringLength(255)]
	public string Section_Cleat__Material___Eaves_Beam { get; set; }

	[Column("Section Cleat Coating - Eaves Beam")]
	[StringLength(255)]
	public string Section_Cleat_Coating___Eaves_Beam { get; set; }

	[Column("Section Stool  Material")]
	[StringLength(255)]
	public string Section_Stool__Material { get; set; }

	[Column("Section Stool Coating")]
	[StringLength(255)]
	public string Section_Stool_Coating { get; set; }

	[Column("Supplier Cleat  Material - Eaves Beam")]
	[StringLength(255)]
	public string Supplier_Cleat__Material___Eaves_Beam { get; set; }

	[Column("Supplier Cleat Coating - Eaves Beam")]
	[StringLength(255)]
	public string Supplier_Cleat_Coating___Eaves_Beam { get; set; }

	[Column("Supplier Stool  Material")]
	[StringLength(255)]
	public string Supplier_Stool__Material { get; set; }

	[Column("Supplier Stool Coating")]
	[StringLength(255)]
	public string Supplier_Stool_Coating { get; set; }

	[Column("Supplier Main Plate Material")]
	[StringLength(255)]
	public string Supplier_Main_Plate_Material { get; set; }

	[Column("Supplier Main Plate Coating")]
	[StringLength(255)]
	public string Supplier_Main_Plate_Coating { get; set; }

	[Column("Packing Plate Material")]
	[StringLength(255)]
	public string Packing_Plate_Material { get; set; }

	[Column("Packing Plate Coating")]
	[StringLength(255)]
	public string Packing_Plate_Coating { get; set; }

	/// <summary>
	/// The bolt coating columns are limited to 50 characters, shorter than the 255 allowed for the
	/// plate and section coatings above.
	/// </summary>
	[Column("Web Bolts Coating")]
	[StringLength(50)]
	public string Web_Bolts_Coating { get; set; }

	[Column("Flange Bolts Coating")]
	[StringLength(50)]
	public string Flange_Bolts_Coating { get; set; }

	/// <summary>
	/// The last mapped property. Adding a property without a Column attribute would map it by its
	/// own name, as with CleatTypeUltra.
	/// </summary>
	[Column("Main Plate Bolts Coating")]
	[StringLength(50)]
	public string Main_Plate_Bolts_Coating { get; set; }

}
}
