/*
 * Describes three row shapes, one per class, whose properties carry DataAnnotations metadata that
 * a persistence or validation layer reads to bind them to stored columns. Each class is a plain
 * property bag with no behaviour. The [Column] strings, not the property names, name the stored
 * columns, which is why spaces, slashes and hyphens in those strings appear as underscores in the
 * identifiers. [StringLength] caps text values, [Key] marks the identifying property, and nullable
 * numeric types let absent values come back as null. The classes share many column names but
 * differ in key length and numeric width.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

/// <summary>
/// Maps one row of endplate joint settings. Every numeric setting is a nullable float, so a missing
/// value reads as null rather than zero, and callers must pick a default before using it in
/// arithmetic.
/// </summary>
public class UK1_DFT_EndplateJoints
{
    /// <summary>
    /// [Key] makes this string the identity of the row. Its 50-character limit is stricter than the
    /// 255 allowed on most text columns here, so longer identifiers fail length validation.
    /// </summary>
    [Key]
    [StringLength(50)]
    public string KEY { get; set; }
    /// <summary>
    /// A slash cannot appear in an identifier, so the Column attribute carries the stored name.
    /// Renaming the property is harmless, but editing this string rebinds the property to a
    /// different column.
    /// </summary>
    [Column("Country/Standard")]
    [StringLength(255)]
    public string Country_Standard { get; set; }
    /// <summary>
    /// Space, hyphen, space in the stored name becomes three underscores in the property name: "Set
    /// out - Edge Aligned" gives Set_out___Edge_Aligned. Set_out___Mid_Aligned further down follows
    /// the same pattern.
    /// </summary>
    [Column("Set out - Edge Aligned")]
    [StringLength(255)]
    public string Set_out___Edge_Aligned { get; set; }
    /// <summary>
    /// This is a non-nullable bool, so every stored row needs a value here. Unlike the float
    /// settings, it has no way to represent an unset flag.
    /// </summary>
    [Column("Auto-Notching")]
    public bool Auto_Notching { get; set; }
    [Column("Fabrication Gap")]
    public float? Fabrication_Gap { get; set; }
    [Column("Plate Thickness")]
    public float? Plate_Thickness { get; set; }
    [Column("Plate Length")]
    public float? Plate_Length { get; set; }
    /// <summary>
    /// Projection, like Inverted below, has no Column attribute. Under the usual name-based
    /// convention it binds to a column with its own name, so renaming the property also changes the
    /// column it reads.
    /// </summary>
    public float? Projection { get; set; }
    [Column("Top Detail Type")]
    [StringLength(255)]
    public string Top_Detail_Type { get; set; }
    [Column("Bottom Detail Type")]
    [StringLength(255)]
    public string Bottom_Detail_Type { get; set; }
    [Column("Top Detail Depth")]
    public float? Top_Detail_Depth { get; set; }
    [Column("Top Detail Length")]
    public float? Top_Detail_Length { get; set; }
    [Column("Top Detail Side")]
    [StringLength(255)]
    public string Top_Detail_Side { get; set; }
    [Column("Bottom Detail Side")]
    [StringLength(255)]
    public string Bottom_Detail_Side { get; set; }
    [Column("Bottom Detail Depth")]
    public float? Bottom_Detail_Depth { get; set; }
    [Column("Bottom Detail Length")]
    public float? Bottom_Detail_Length { get; set; }
    /// <summary>
    /// The bolt settings mix numeric and text values. The diameter is a nullable float, while type
    /// and grade are free text capped at 50 characters, which is shorter than the detail and slot
    /// text fields.
    /// </summary>
    [Column("Bolt Diameter")]
    public float? Bolt_Diameter { get; set; }
    [Column("Bolt Type")]
    [StringLength(50)]
    public string Bolt_Type { get; set; }
    [Column("Bolt Grade")]
    [StringLength(50)]
    public string Bolt_Grade { get; set; }
    public bool Inverted { get; set; }
    [Column("Site Or Shop")]
    [StringLength(255)]
    public string Site_Or_Shop { get; set; }
    [Column("Grip Length")]
    public float? Grip_Length { get; set; }
    [Column("Hole Tolerance")]
    public float? Hole_Tolerance { get; set; }
    [Column("Slotted Parts")]
    [StringLength(255)]
    public string Slotted_Parts { get; set; }
    [Column("Slot Direction")]
    [StringLength(255)]
    public string Slot_Direction { get; set; }
    [Column("Slot Length")]
    public float? Slot_Length { get; set; }
    [Column("Slot Offset")]
    public float? Slot_Offset { get; set; }
    /// <summary>
    /// Bolt counts use short? rather than float?, so a fractional count cannot be stored. A value
    /// above 32767 does not fit the type.
    /// </summary>
    [Column("No of Bolts Horizontal")]
    public short? No_of_Bolts_Horizontal { get; set; }
    [Column("Pitch Horizontal")]
    public float? Pitch_Horizontal { get; set; }
    [Column("Edge1 Horizontal")]
    public float? Edge1_Horizontal { get; set; }
    [Column("Edge2 Horizontal")]
    public float? Edge2_Horizontal { get; set; }
    [Column("Position Horizontal")]
    [StringLength(255)]
    public string Position_Horizontal { get; set; }
    [Column("Offset Horizontal")]
    public float? Offset_Horizontal { get; set; }
    /// <summary>
    /// The vertical bolt columns repeat in four groups, each with a count and a centers value.
    /// Groups 2 to 4 add a distance column named after the previous group, while group 1 has
    /// Edge1_Vertical beside it instead.
    /// </summary>
    [Column("No of Bolts Vertical Group-1")]
    public short? No_of_Bolts_Vertical_Group_1 { get; set; }
    [Column("Centers Vertical Group-1")]
    public float? Centers_Vertical_Group_1 { get; set; }
    [Column("Edge1 Vertical")]
    public float? Edge1_Vertical { get; set; }
    [Column("No of Bolts Vertical Group-2")]
    public short? No_of_Bolts_Vertical_Group_2 { get; set; }
    [Column("Centers Vertical Group-2")]
    public float? Centers_Vertical_Group_2 { get; set; }
    [Column("Distance Vertical Group-1 to G2")]
    public float? Distance_Vertical_Group_1_to_G2 { get; set; }
    [Column("No of Bolts Vertical Group-3")]
    public short? No_of_Bolts_Vertical_Group_3 { get; set; }
    [Column("Centers Vertical Group-3")]
    public float? Centers_Vertical_Group_3 { get; set; }
    [Column("Distance Vertical Group-2 to G3")]
    public float? Distance_Vertical_Group_2_to_G3 { get; set; }
    [Column("No of Bolts Vertical Group-4")]
    public short? No_of_Bolts_Vertical_Group_4 { get; set; }
    [Column("Centers Vertical Group-4")]
    public float? Centers_Vertical_Group_4 { get; set; }
    [Column("Distance Vertical Group-3 to G4")]
    public float? Distance_Vertical_Group_3_to_G4 { get; set; }
    /// <summary>
    /// The web and flange weld sizes are independent nullable columns. Nothing here ties them
    /// together or requires any of them to be set.
    /// </summary>
    [Column("Web weld size")]
    public float? Web_weld_size { get; set; }
    [Column("Top Flange Weld Size")]
    public float? Top_Flange_Weld_Size { get; set; }
    [Column("Bottom Flange Weld Size")]
    public float? Bottom_Flange_Weld_Size { get; set; }
    [Column("Set out - Mid Aligned")]
    [StringLength(255)]
    public string Set_out___Mid_Aligned { get; set; }
    [Column("Bolt Assembly")]
    [StringLength(50)]
    public string Bolt_Assembly { get; set; }
    /// <summary>
    /// Space, hyphen, space before "Endplate-2" gives three underscores, while the hyphen inside
    /// "Endplate-2" becomes a single underscore.
    /// </summary>
    [Column("Vertical Offset - Endplate-2")]
    public float? Vertical_Offset___Endplate_2 { get; set; }
    [Column("Bolt Coating")]
    [StringLength(255)]
    public string Bolt_Coating { get; set; }
}

/// <summary>
/// Maps endplate splice joint settings. Its Key is capped at 255 characters rather than 50, and it
/// stores weld type codes as short? next to the float weld sizes.
/// </summary>
public class UK1_DFT_EndPlateSpliceJoint
{
    [Key]
    [StringLength(255)]
    public string Key { get; set; }
    [Column("Country/Standard")]
    [StringLength(255)]
    public string Country_Standard { get; set; }
    [Column("SetOut Direction Mid")]
    [StringLength(255)]
    public string SetOut_Direction_Mid { get; set; }
    [Column("SetOut Direction Edge")]
    [StringLength(255)]
    public string SetOut_Direction_Edge { get; set; }
    /// <summary>
    /// Space, slash, space in "Member Trim / Extend" turns into three underscores, the same pattern
    /// as the hyphenated names.
    /// </summary>
    [Column("Member Trim / Extend")]
    [StringLength(255)]
    public string Member_Trim___Extend { get; set; }
    /// <summary>
    /// Offset, like Edge1 below, has no Column attribute and binds by its own name. It is a
    /// separate column from Horizontal_Offset.
    /// </summary>
    public float? Offset { get; set; }
    [Column("End Plate Thickness")]
    public float? End_Plate_Thickness { get; set; }
    [Column("End Plate Length")]
    public float? End_Plate_Length { get; set; }
    [Column("End Plate Top Projection")]
    public float? End_Plate_Top_Projection { get; set; }
    [Column("End Plate Clearance")]
    public float? End_Plate_Clearance { get; set; }
    [Column("Bolt Diameter")]
    public float? Bolt_Diameter { get; set; }
    [Column("Bolt Type")]
    [StringLength(255)]
    public string Bolt_Type { get; set; }
    [Column("Bolt Grade")]
    [StringLength(255)]
    public string Bolt_Grade { get; set; }
    /// <summary>
    /// Bolt_Inverted here and Inverted in UK1_DFT_EndplateJoints map to differently named columns.
    /// Code that copies values between the two classes has to pair them by hand.
    /// </summary>
    [Column("Bolt Inverted")]
    public bool Bolt_Inverted { get; set; }
    [Column("Hole Tolerance")]
    public float? Hole_Tolerance { get; set; }
    [Column("Grip Length Increase")]
    public float? Grip_Length_Increase { get; set; }
    [Column("No Bolts Horizontal")]
    public short? No_Bolts_Horizontal { get; set; }
    [Column("Bolt Center Horizontal")]
    public float? Bolt_Center_Horizontal { get; set; }
    [Column("Edge1 Horizontal")]
    public float? Edge1_Horizontal { get; set; }
    [Column("Edge2 Horizontal")]
    public float? Edge2_Horizontal { get; set; }
    [Column("Bolt Position")]
    [StringLength(255)]
    public string Bolt_Position { get; set; }
    [Column("Horizontal Offset")]
    public float? Horizontal_Offset { get; set; }
    [Column("No Bolts Vertical Group-1")]
    public short? No_Bolts_Vertical_Group_1 { get; set; }
    [Column("Centers Vertical Group-1")]
    public float? Centers_Vertical_Group_1 { get; set; }
    public float? Edge1 { get; set; }
    [Column("No Bolts Vertical Group-2")]
    public short? No_Bolts_Vertical_Group_2 { get; set; }
    [Column("Centers Vertical Group-2")]
    public float? Centers_Vertical_Group_2 { get; set; }
    /// <summary>
    /// Unlike the endplate joint class, the distance columns here are named per group, as in
    /// "Distance group 2", rather than after a pair of groups.
    /// </summary>
    [Column("Distance group 2")]
    public float? Distance_group_2 { get; set; }
    [Column("No Bolts Vertical Group-3")]
    public short? No_Bolts_Vertical_Group_3 { get; set; }
    [Column("Centers Vertical Group-3")]
    public float? Centers_Vertical_Group_3 { get; set; }
    [Column("Distance group 3")]
    public float? Distance_group_3 { get; set; }
    [Column("No Bolts Vertical Group-4")]
    public short? No_Bolts_Vertical_Group_4 { get; set; }
    [Column("Centers Vertical Group-4")]
    public float? Centers_Vertical_Group_4 { get; set; }
    [Column("Distance group 4")]
    public float? Distance_group_4 { get; set; }
    /// <summary>
    /// Weld types are whole-number codes stored as short?. No meaning is given to the values here,
    /// and null means no type is stored.
    /// </summary>
    [Column("Web Weld Type")]
    public short? Web_Weld_Type { get; set; }
    [Column("Flange Weld Type")]
    public short? Flange_Weld_Type { get; set; }
    [Column("Web Weld1 Size")]
    public float? Web_Weld1_Size { get; set; }
    [Column("Flange Weld1 Size")]
    public float? Flange_Weld1_Size { get; set; }
    [Column("Web Weld2 Size")]
    public float? Web_Weld2_Size { get; set; }
    [Column("Flange Weld2 Size")]
    public float? Flange_Weld2_Size { get; set; }
    [Column("Bolts Assembly")]
    [StringLength(50)]
    public string Bolts_Assembly { get; set; }
    [Column("Items Material")]
    [StringLength(255)]
    public string Items_Material { get; set; }
    [Column("Items Coating")]
    [StringLength(255)]
    public string Items_Coating { get; set; }
    [Column("Bolts Coating")]
    [StringLength(50)]
    public string Bolts_Coating { get; set; }
}

/// <summary>
/// Maps fin plate joint settings. Its measurements are double? instead of float?, so values copied
/// from the other two classes widen exactly, while copying the other way narrows and can lose
/// precision.
/// </summary>
public class UK1_DFT_FinPlateJoint
{
    [Key]
    [StringLength(255)]
    public string Key { get; set; }
    [Column("Country/Standard")]
    [StringLength(255)]
    public string Country_Standard { get; set; }
    [Column("Setout Edge")]
    [StringLength(50)]
    public string Setout_Edge { get; set; }
    [Column("Setout Mid")]
    [StringLength(255)]
    public string Setout_Mid { get; set; }
    /// <summary>
    /// AutoNotch binds by its own name, so it reads a differently named column from the
    /// "Auto-Notching" column behind Auto_Notching in UK1_DFT_EndplateJoints.
    /// </summary>
    public bool AutoNotch { get; set; }
    [Column("Plate thickness")]
    public double? Plate_thickness { get; set; }
    [Column("Plate length")]
    public double? Plate_length { get; set; }
    [Column("Fin Plate Side")]
    [StringLength(255)]
    public string Fin_Plate_Side { get; set; }
    [Column("Fin Plate top projection")]
    public double? Fin_Plate_top_projection { get; set; }
    [Column("Weld Size")]
    public double? Weld_Size { get; set; }
    [Column("Weld Type")]
    public short? Weld_Type { get; set; }
    [Column("SiteOrShop - Welds")]
    [StringLength(255)]
    public string SiteOrShop___Welds { get; set; }
    [Column("Weld Comment")]
    [StringLength(255)]
    public string Weld_Comment { get; set; }
    /// <summary>
    /// Create_punch_mark is a required flag. The three punch mark measurements at the end of the
    /// class are nullable and independent of it, so nothing here forces offsets or a diameter when
    /// the flag is set.
    /// </summary>
    [Column("Create punch mark")]
    public bool Create_punch_mark { get; set; }
    [Column("Top Detail Type")]
    [StringLength(255)]
    public string Top_Detail_Type { get; set; }
    [Column("Top Detail Depth")]
    public double? Top_Detail_Depth { get; set; }
    [Column("Top Detail Length")]
    public double? Top_Detail_Length { get; set; }
    [Column("Top Detail Side")]
    [StringLength(255)]
    public string Top_Detail_Side { get; set; }
    [Column("Bottom Detail Type")]
    [StringLength(255)]
    public string Bottom_Detail_Type { get; set; }
    /// <summary>
    /// The property name copies the stored column text letter for letter. Only the Column string
    /// binds, so the property can be renamed as long as this string stays unchanged.
    /// </summary>
    [Column("Bolttom Detail Depth")]
    public double? Bolttom_Detail_Depth { get; set; }
    [Column("Bottom Detail Length")]
    public double? Bottom_Detail_Length { get; set; }
    [Column("Bottom Detail Side")]
    [StringLength(255)]
    public string Bottom_Detail_Side { get; set; }
    [Column("Bolt Diameter")]
    public double? Bolt_Diameter { get; set; }
    [Column("Bolt Type")]
    [StringLength(255)]
    public string Bolt_Type { get; set; }
    [Column("Bolt Grade")]
    [StringLength(255)]
    public string Bolt_Grade { get; set; }
    [Column("Bolt Assembly")]
    [StringLength(255)]
    public string Bolt_Assembly { get; set; }
    [Column("Hole Tolerance")]
    public double? Hole_Tolerance { get; set; }
    [Column("Bolt Inverted")]
    public bool Bolt_Inverted { get; set; }
    [Column("Site Or Shop - Bolts")]
    [StringLength(255)]
    public string Site_Or_Shop___Bolts { get; set; }
    [Column("Grip Length Increase")]
    public double? Grip_Length_Increase { get; set; }
    /// <summary>
    /// Bolt_or_Holes is free text capped at 50 characters. No allowed values are defined in this
    /// class; only the length is validated.
    /// </summary>
    [Column("Bolt or Holes")]
    [StringLength(50)]
    public string Bolt_or_Holes { get; set; }
    [Column("Slotted Parts")]
    [StringLength(255)]
    public string Slotted_Parts { get; set; }
    [Column("Slot Direction")]
    [StringLength(255)]
    public string Slot_Direction { get; set; }
    [Column("Slot Offset")]
    public double? Slot_Offset { get; set; }
    [Column("Slot length")]
    public double? Slot_length { get; set; }
    [Column("No of horizontal bolts")]
    public short? No_of_horizontal_bolts { get; set; }
    [Column("Bolt Center Horizontal")]
    public double? Bolt_Center_Horizontal { get; set; }
    [Column("Edge1 Horizontal")]
    public double? Edge1_Horizontal { get; set; }
    [Column("Edge2 Horizontal")]
    public double? Edge2_Horizontal { get; set; }
    [Column("Horizontal Bolt Edge Secondary")]
    public double? Horizontal_Bolt_Edge_Secondary { get; set; }
    /// <summary>
    /// Here group 1 has its own "Distance Vertical Group-1" column, while groups 2 to 4 use
    /// "Distance Bolt Group-n". The distance columns are therefore not named alike across all four
    /// groups.
    /// </summary>
    [Column("NoBolts Vertical Group-1")]
    public short? NoBolts_Vertical_Group_1 { get; set; }
    [Column("Centers Vertical Group-1")]
    public double? Centers_Vertical_Group_1 { get; set; }
    [Column("Distance Vertical Group-1")]
    public double? Distance_Vertical_Group_1 { get; set; }
    [Column("NoBolts Vertical Group-2")]
    public short? NoBolts_Vertical_Group_2 { get; set; }
    [Column("Centers Vertical Group-2")]
    public double? Centers_Vertical_Group_2 { get; set; }
    [Column("Distance Bolt Group-2")]
    public double? Distance_Bolt_Group_2 { get; set; }
    [Column("NoBolts Vertical Group-3")]
    public short? NoBolts_Vertical_Group_3 { get; set; }
    [Column("Centers Vertical Group-3")]
    public double? Centers_Vertical_Group_3 { get; set; }
    [Column("Distance Bolt Group-3")]
    public double? Distance_Bolt_Group_3 { get; set; }
    [Column("NoBolts Vertical Group-4")]
    public short? NoBolts_Vertical_Group_4 { get; set; }
    [Column("Centers Vertical Group-4")]
    public double? Centers_Vertical_Group_4 { get; set; }
    [Column("Distance Bolt Group-4")]
    public double? Distance_Bolt_Group_4 { get; set; }
    [Column("Items Material")]
    [StringLength(255)]
    public string Items_Material { get; set; }
    [Column("Items Coating")]
    [StringLength(255)]
    public string Items_Coating { get; set; }
    [Column("Bolts Coating")]
    [StringLength(255)]
    public string Bolts_Coating { get; set; }
    [Column("Punch mark offset X")]
    public double? Punch_mark_offset_X { get; set; }
    [Column("Punch mark offset Y")]
    public double? Punch_mark_offset_Y { get; set; }
    [Column("Punch mark diameter")]
    public double? Punch_mark_diameter { get; set; }
}
