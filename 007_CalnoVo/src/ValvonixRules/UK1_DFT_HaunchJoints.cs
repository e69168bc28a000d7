/*
 * Holds one row of a haunch joint rule table covering eaves and apex haunches: end plate, web and
 * flange plates, stiffeners, cap plate, bolt groups and weld sizes. Data annotation attributes map
 * each property to a column whose name may contain spaces, slashes, hyphens or parentheses. Unlike
 * the gusset plate and lap joint rule classes, rows here are keyed by KEY, while Country/Standard
 * is only an optional attribute. The class carries no logic, so every rule is applied by whatever
 * reads these properties, including what to do when a nullable value is missing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules;

public class UK1_DFT_HaunchJoints
{
    /// <summary>
    /// KEY is the primary key and is limited to 50 characters. The null! initializer only silences
    /// the compiler warning, and a value must be set before the row is used as an identity.
    /// </summary>
    [Key]
    [StringLength(50)]
    public string KEY { get; set; } = null!;

    /// <summary>
    /// Country/Standard is optional here and not unique, so several rows may share a standard or
    /// leave it empty, and a single row must be found by KEY.
    /// </summary>
    [Column("Country/Standard")]
    [StringLength(255)]
    public string? Country_Standard { get; set; }

    [Column("Set-out Direction")]
    [StringLength(255)]
    public string? Set_out_Direction { get; set; }

    /// <summary>
    /// All lengths, thicknesses and weld sizes are float?, so a blank cell yields null rather than
    /// 0, and callers must choose their own fallback before calculating.
    /// </summary>
    [Column("End Plate Thickness")]
    public float? End_Plate_Thickness { get; set; }

    /// <summary>
    /// Some settings come as a pair with an Eaves Haunch column and an Apex Haunch column: end
    /// plate length, web plate depth, haunch design depth and the Group-2 vertical bolt count.
    /// Settings without such a suffix hold one value per row.
    /// </summary>
    [Column("End Plate Length - Eaves Haunch")]
    public float? End_Plate_Length___Eaves_Haunch { get; set; }

    [Column("End Plate Projection")]
    public float? End_Plate_Projection { get; set; }

    [Column("Fabrication Gap / Clearance")]
    public float? Fabrication_Gap___Clearance { get; set; }

    [Column("Eaves Haunch Design Length")]
    public float? Eaves_Haunch_Design_Length { get; set; }

    [Column("Eaves Haunch Profile")]
    [StringLength(255)]
    public string? Eaves_Haunch_Profile { get; set; }

    [Column("Web Plate Depth - Eaves Haunch")]
    public float? Web_Plate_Depth___Eaves_Haunch { get; set; }

    [Column("Haunch On - Eaves Haunch")]
    [StringLength(255)]
    public string? Haunch_On___Eaves_Haunch { get; set; }

    [Column("Web Plate Thickness")]
    public float? Web_Plate_Thickness { get; set; }

    [Column("Flange Plate Thickness")]
    public float? Flange_Plate_Thickness { get; set; }

    [Column("Flange Plate Width")]
    public float? Flange_Plate_Width { get; set; }

    [Column("Top Web Stiffener Thickness")]
    public float? Top_Web_Stiffener_Thickness { get; set; }

    [Column("Bottom Web Stiffener Thickness")]
    public float? Bottom_Web_Stiffener_Thickness { get; set; }

    [Column("Web Stiffener Width")]
    public float? Web_Stiffener_Width { get; set; }

    [Column("Morris Stiffener Thickness")]
    public float? Morris_Stiffener_Thickness { get; set; }

    [Column("Morris Stiffener Width")]
    public float? Morris_Stiffener_Width { get; set; }

    [Column("Morris Stiffener Bolt Clearance")]
    public float? Morris_Stiffener_Bolt_Clearance { get; set; }

    /// <summary>
    /// The "Start From" settings are short? rather than float like the other dimensions, so they
    /// hold whole numbers up to 32767 or null.
    /// </summary>
    [Column("Morris Stiffener Start From")]
    public short? Morris_Stiffener_Start_From { get; set; }

    [Column("No Of Rib Stiffener")]
    public short? No_Of_Rib_Stiffener { get; set; }

    [Column("Rib Stiffener-Start From")]
    public short? Rib_Stiffener_Start_From { get; set; }

    [Column("Rib Stiffener Shape")]
    [StringLength(255)]
    public string? Rib_Stiffener_Shape { get; set; }

    [Column("Rib Stiffener Thickness")]
    public float? Rib_Stiffener_Thickness { get; set; }

    [Column("Rib Stiffener Width")]
    public float? Rib_Stiffener_Width { get; set; }

    [Column("Rib Stiffener Length")]
    public float? Rib_Stiffener_Length { get; set; }

    [Column("Chamfer Dim - All Stiffener")]
    public float? Chamfer_Dim___All_Stiffener { get; set; }

    [Column("Fit Column Top")]
    [StringLength(255)]
    public string? Fit_Column_Top { get; set; }

    [Column("Column Projection")]
    public float? Column_Projection { get; set; }

    [Column("Cap Plate Type")]
    [StringLength(255)]
    public string? Cap_Plate_Type { get; set; }

    [Column("Cap Plate Thickness")]
    public float? Cap_Plate_Thickness { get; set; }

    [Column("Cap Plate Width")]
    public float? Cap_Plate_Width { get; set; }

    [Column("Cap Plate Length")]
    public float? Cap_Plate_Length { get; set; }

    [Column("Cap Plate Edge Distance")]
    public float? Cap_Plate_Edge_Distance { get; set; }

    [Column("Bolt Diameter")]
    public float? Bolt_Diameter { get; set; }

    [Column("Bolt Type")]
    [StringLength(255)]
    public string? Bolt_Type { get; set; }

    [Column("Bolt Grade")]
    [StringLength(255)]
    public string? Bolt_Grade { get; set; }

    [Column("Bolt Assembly")]
    [StringLength(255)]
    public string? Bolt_Assembly { get; set; }

    /// <summary>
    /// Inverted is a plain bool, so the column cannot be null, and a new object defaults to false.
    /// </summary>
    public bool Inverted { get; set; }

    [Column("Site Or Shop")]
    [StringLength(255)]
    public string? Site_Or_Shop { get; set; }

    [Column("No of Bolts Horizontal")]
    public short? No_of_Bolts_Horizontal { get; set; }

    [Column("Pitch Horizontal")]
    public float? Pitch_Horizontal { get; set; }

    [Column("Plate Edge1 Horizontal")]
    public float? Plate_Edge1_Horizontal { get; set; }

    [Column("Plate Edge2 Horizontal")]
    public float? Plate_Edge2_Horizontal { get; set; }

    [Column("Position Horizontal")]
    [StringLength(255)]
    public string? Position_Horizontal { get; set; }

    [Column("Offset Horizontal")]
    public float? Offset_Horizontal { get; set; }

    /// <summary>
    /// The vertical bolt layout is a chain of up to four groups. Each group has a count and a
    /// centers value, and groups 2 to 4 also have a distance from the group before, so changing one
    /// group's columns shifts only the columns named after it.
    /// </summary>
    [Column("No of Bolts Vertical Group-1")]
    public short? No_of_Bolts_Vertical_Group_1 { get; set; }

    [Column("Centers Vertical Group-1")]
    public float? Centers_Vertical_Group_1 { get; set; }

    [Column("Edge1 Vertical")]
    public float? Edge1_Vertical { get; set; }

    /// <summary>
    /// Group-2 is the only vertical group whose count is split by haunch kind. Its eaves count is
    /// here and its apex count is in the Apex Haunch column further down, while Group-2 centers is
    /// a single shared value.
    /// </summary>
    [Column("No of Bolts Vertical Group-2 - Eaves Haunch")]
    public short? No_of_Bolts_Vertical_Group_2___Eaves_Haunch { get; set; }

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

    [Column("Member Top Flange To Endplate Weld Size")]
    public float? Member_Top_Flange_To_Endplate_Weld_Size { get; set; }

    [Column("Haunch Bottom Flange Weld Size")]
    public float? Haunch_Bottom_Flange_Weld_Size { get; set; }

    /// <summary>
    /// The column name has two spaces between "Web" and "To", which gives the double underscore in
    /// the property name. The Column text must keep both spaces to match the table.
    /// </summary>
    [Column("Member Web  To Endplate Weld Size")]
    public float? Member_Web__To_Endplate_Weld_Size { get; set; }

    [Column("Haunch Web To End Plate Weld Size")]
    public float? Haunch_Web_To_End_Plate_Weld_Size { get; set; }

    [Column("Member Bottom Flange To Endplate Weld Size")]
    public float? Member_Bottom_Flange_To_Endplate_Weld_Size { get; set; }

    [Column("Haunch Web To Member Weld Size")]
    public float? Haunch_Web_To_Member_Weld_Size { get; set; }

    [Column("Weld Size - All Stiffener")]
    public float? Weld_Size___All_Stiffener { get; set; }

    [Column("Haunch Design Depth - Eaves Haunch")]
    public float? Haunch_Design_Depth___Eaves_Haunch { get; set; }

    [Column("Set-out Orientation - Apex Haunch")]
    [StringLength(255)]
    public string? Set_out_Orientation___Apex_Haunch { get; set; }

    /// <summary>
    /// Parentheses in the column name become underscores, so "Correction Angle (in Min) - Apex
    /// Haunch" maps to Correction_Angle__in_Min____Apex_Haunch, and the Column string must stay
    /// exactly as written.
    /// </summary>
    [Column("Correction Angle (in Min) - Apex Haunch")]
    public float? Correction_Angle__in_Min____Apex_Haunch { get; set; }

    [Column("End Plate Length - Apex Haunch")]
    public float? End_Plate_Length___Apex_Haunch { get; set; }

    [Column("Apex Haunch-1 Profile")]
    [StringLength(255)]
    public string? Apex_Haunch_1_Profile { get; set; }

    [Column("Apex Haunch-1 Design Length")]
    public float? Apex_Haunch_1_Design_Length { get; set; }

    [Column("Apex Haunch-2 Design Length")]
    public float? Apex_Haunch_2_Design_Length { get; set; }

    [Column("Apex Haunch-2 Profile")]
    [StringLength(255)]
    public string? Apex_Haunch_2_Profile { get; set; }

    [Column("No of Bolts Vertical Group-2 - Apex Haunch")]
    public short? No_of_Bolts_Vertical_Group_2___Apex_Haunch { get; set; }

    [Column("Haunch Design Depth - Apex Haunch")]
    public float? Haunch_Design_Depth___Apex_Haunch { get; set; }

    [Column("Web Plate Depth - Apex Haunch")]
    public float? Web_Plate_Depth___Apex_Haunch { get; set; }

    [Column("Bolt Coating")]
    [StringLength(255)]
    public string? Bolt_Coating { get; set; }

    /// <summary>
    /// The last weld size column is also a nullable float, so a row without it reads as null rather
    /// than a zero-size weld.
    /// </summary>
    [Column("Haunch Bottom Flange to 2nd member - Weld Size")]
    public float? Haunch_Bottom_Flange_to_2nd_member___Weld_Size { get; set; }
}
