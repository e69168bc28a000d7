/*
 * Describes one row of purlin-joint standard parameters, with one flat property per stored column
 * and rows keyed by country. Each [Column] attribute links a C#-safe property name to a stored
 * name that contains spaces, hyphens or brackets, and [StringLength] caps text values for
 * validation. The class has no behaviour: code that reads or writes these rows gets and sets the
 * properties directly. Most numeric settings are nullable, so a row can leave a setting empty,
 * while the four plain bool properties always hold true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Property names follow the column names with spaces and punctuation turned into underscores.
    /// For example, "Chamfer Size - Tee Cleat" becomes Chamfer_Size___Tee_Cleat, where the triple
    /// underscore comes from space, hyphen, space.
    /// </summary>
    public class RULE_PurlinJoints_StandardParameters
    {
        /// <summary>
        /// Despite its name, KEY is not the identifier of this row; it is an optional text value of
        /// at most 50 characters.
        /// </summary>
        [StringLength(50)]
        public string? KEY { get; set; }

        /// <summary>
        /// [Key] makes Country the identifier, so a parameter set is found by its country value and
        /// each country value stands for one set.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Country { get; set; }

        [Column("Plate Thickness")]
        public double? Plate_Thickness { get; set; }

        /// <summary>
        /// A nullable int, so a row can pick a type code or leave it unset; nothing in this class
        /// gives the codes a meaning.
        /// </summary>
        [Column("Edge Distance Type")]
        public int? Edge_Distance_Type { get; set; }

        /// <summary>
        /// The non-standard edge and end distances are separate nullable values, so either can be
        /// empty while the other is set.
        /// </summary>
        [Column("Edge Distance Non-Standard")]
        public double? Edge_Distance_Non_Standard { get; set; }

        [Column("End Distance Non-Standard")]
        public double? End_Distance_Non_Standard { get; set; }

        [Column("Origin Offset")]
        public double? Origin_Offset { get; set; }

        [Column("Tee Cleat")]
        [StringLength(255)]
        public string Tee_Cleat { get; set; }

        [Column("Chamfer Size - Tee Cleat")]
        public double? Chamfer_Size___Tee_Cleat { get; set; }

        /// <summary>
        /// Several options stored as int? sit next to each other here; each can be unset on its
        /// own, which a bool could not express.
        /// </summary>
        [Column("Bolt-on Cleat - Supplier Cleat")]
        public int? Bolt_on_Cleat___Supplier_Cleat { get; set; }

        [Column("Site Or Shop - Cleat Bolt")]
        [StringLength(255)]
        public string Site_Or_Shop___Cleat_Bolt { get; set; }

        [Column("Create Stiffened Cleat")]
        public int? Create_Stiffened_Cleat { get; set; }

        public int? unused { get; set; }

        [Column("Sleeve Type")]
        public int? Sleeve_Type { get; set; }

        [Column("Force Sleeve Holes")]
        public int? Force_Sleeve_Holes { get; set; }

        [Column("Stay Profile")]
        [StringLength(255)]
        public string Stay_Profile { get; set; }

        [Column("Stay Side")]
        public int? Stay_Side { get; set; }

        [Column("Stay Position")]
        public int? Stay_Position { get; set; }

        [Column("Horizontal Stay Dim - NonStandard")]
        public double? Horizontal_Stay_Dim___NonStandard { get; set; }

        [Column("Stay Plate Vertical Offset")]
        public double? Stay_Plate_Vertical_Offset { get; set; }

        [Column("Stay Plate Horizontal Offset")]
        public double? Stay_Plate_Horizontal_Offset { get; set; }

        [Column("Stay Plate Thickness")]
        public double? Stay_Plate_Thickness { get; set; }

        [Column("Stay Plate Width")]
        public double? Stay_Plate_Width { get; set; }

        [Column("Stay Plate Length")]
        public double? Stay_Plate_Length { get; set; }

        [Column("Stay Plate Chamfer Size")]
        public double? Stay_Plate_Chamfer_Size { get; set; }

        [Column("Stay Plate Bolt Edge Dist X")]
        public double? Stay_Plate_Bolt_Edge_Dist_X { get; set; }

        [Column("Stay Plate Bolt Edge Dist Y")]
        public double? Stay_Plate_Bolt_Edge_Dist_Y { get; set; }

        /// <summary>
        /// Whether purlin bolts are standard is held apart from the non-standard diameter and
        /// tolerance below, so those two values can stay empty when they are not needed.
        /// </summary>
        [Column("Purlin Bolt Standard - Non Standard")]
        public int? Purlin_Bolt_Standard___Non_Standard { get; set; }

        [Column("Purlin Bolt Diameter Non Standard")]
        public double? Purlin_Bolt_Diameter_Non_Standard { get; set; }

        [Column("Purlin Bolt Tolerance Non Standard")]
        public double? Purlin_Bolt_Tolerance_Non_Standard { get; set; }

        [Column("Cleat Type - Plate or Supplier Cleat")]
        public int? Cleat_Type___Plate_or_Supplier_Cleat { get; set; }

        [Column("Purlin Projection Type - Single Purlin")]
        public int? Purlin_Projection_Type___Single_Purlin { get; set; }

        /// <summary>
        /// Stored as float? rather than double?, so this length keeps only single precision, unlike
        /// most other lengths in the row.
        /// </summary>
        [Column("Purlin Overhang or Stub - Single Purlin")]
        public float? Purlin_Overhang_or_Stub___Single_Purlin { get; set; }

        /// <summary>
        /// A plain bool, unlike the nullable int flags around it: it cannot be empty and reads
        /// false until set.
        /// </summary>
        [Column("Fire Wall - Double Purlin")]
        public bool Fire_Wall___Double_Purlin { get; set; }

        [Column("Slotted Parts - Double Purlin")]
        public int? Slotted_Parts___Double_Purlin { get; set; }

        [Column("Purlin Bolt Inverted - Hip Joints")]
        public int? Purlin_Bolt_Inverted___Hip_Joints { get; set; }

        [Column("Slotted Parts - Hip Joints")]
        public int? Slotted_Parts___Hip_Joints { get; set; }

        [Column("Slot Length")]
        public double? Slot_Length { get; set; }

        [Column("Slot Offset")]
        public double? Slot_Offset { get; set; }

        [Column("Angle Cleat")]
        [StringLength(255)]
        public string Angle_Cleat { get; set; }

        [Column("End Distance - Plate")]
        public double? End_Distance___Plate { get; set; }

        [Column("Long Leg Side")]
        public int? Long_Leg_Side { get; set; }

        [Column("Trim Purlin")]
        public int? Trim_Purlin { get; set; }

        [Column("Trim Dimension Purlin")]
        public double? Trim_Dimension_Purlin { get; set; }

        [Column("Position Cleat")]
        public int? Position_Cleat { get; set; }

        [Column("Placing Cleat")]
        public int? Placing_Cleat { get; set; }

        [Column("Chamfer Plate")]
        public double? Chamfer_Plate { get; set; }

        [Column("Lap Plate")]
        public double? Lap_Plate { get; set; }

        [Column("Direction - Angle")]
        public int? Direction___Angle { get; set; }

        /// <summary>
        /// The stored name "SlottedParts-AngleCleat" has no spaces, so its lone hyphen becomes a
        /// single underscore.
        /// </summary>
        [Column("SlottedParts-AngleCleat")]
        public int? SlottedParts_AngleCleat { get; set; }

        [Column("Create Stay")]
        public int? Create_Stay { get; set; }

        [Column("Connection Main")]
        public int? Connection_Main { get; set; }

        [Column("Inverted - Angle Cleat")]
        public int? Inverted___Angle_Cleat { get; set; }

        [Column("SiteOrShop - Angle Cleat")]
        public int? SiteOrShop___Angle_Cleat { get; set; }

        /// <summary>
        /// The main bolt set-out is given as a count and centre spacing across, then a set-out
        /// choice along with its own count, centres and end distance for the non-standard case.
        /// </summary>
        [Column("No Across - Main Bolt SetOut")]
        public int? No_Across___Main_Bolt_SetOut { get; set; }

        [Column("Centers Across - Main Bolt SetOut")]
        public double? Centers_Across___Main_Bolt_SetOut { get; set; }

        /// <summary>
        /// Another single-precision float? among mostly double? values.
        /// </summary>
        [Column("Back Mark Secondary - Hor")]
        public float? Back_Mark_Secondary___Hor { get; set; }

        [Column("SetOut Along - Main Bolt Setout")]
        public int? SetOut_Along___Main_Bolt_Setout { get; set; }

        /// <summary>
        /// The stored name "(Non-Std)" turns into __Non_Std_: space and bracket give the double
        /// underscore, the hyphen one underscore and the closing bracket the trailing one.
        /// </summary>
        [Column("No Along - Main Bolt SetOut (Non-Std)")]
        public int? No_Along___Main_Bolt_SetOut__Non_Std_ { get; set; }

        [Column("Centers Along - Main Bolt SetOut (Non-Std)")]
        public double? Centers_Along___Main_Bolt_SetOut__Non_Std_ { get; set; }

        [Column("End Dist - Main Bolt SetOut (Non-Std)")]
        public double? End_Dist___Main_Bolt_SetOut__Non_Std_ { get; set; }

        /// <summary>
        /// The centre plate and wing plate settings that follow are plain nullable sizes and codes;
        /// none is computed or checked inside this class.
        /// </summary>
        [Column("Minimum Wing Plate Clearance")]
        public double? Minimum_Wing_Plate_Clearance { get; set; }

        [Column("Centre Plate Thickness")]
        public double? Centre_Plate_Thickness { get; set; }

        [Column("Centre Plate Width")]
        public double? Centre_Plate_Width { get; set; }

        [Column("Centre Plate Length")]
        public double? Centre_Plate_Length { get; set; }

        [Column("Centre Plate To Rafter Connection Method")]
        public int? Centre_Plate_To_Rafter_Connection_Method { get; set; }

        [Column("Centre Plate Offset - Along the rafter")]
        public double? Centre_Plate_Offset___Along_the_rafter { get; set; }

        [Column("Wing Plate Thickness")]
        public double? Wing_Plate_Thickness { get; set; }

        [Column("Wing Plate End Distance")]
        public double? Wing_Plate_End_Distance { get; set; }

        [Column("Wing Plate Edge Distance Type")]
        public int? Wing_Plate_Edge_Distance_Type { get; set; }

        /// <summary>
        /// "Edge-1" has a hyphen with no spaces, so it maps to Edge_1, while the bracketed suffix
        /// adds the double and trailing underscores.
        /// </summary>
        [Column("Wing Plate Edge-1 Distance (Non-Standard)")]
        public double? Wing_Plate_Edge_1_Distance__Non_Standard_ { get; set; }

        [Column("Wing Plate Edge-2 Distance (Non-Standard)")]
        public double? Wing_Plate_Edge_2_Distance__Non_Standard_ { get; set; }

        [Column("Purlin End Distance (Non-Standard)")]
        public double? Purlin_End_Distance__Non_Standard_ { get; set; }

        [Column("Fixing Plate Thickness")]
        public double? Fixing_Plate_Thickness { get; set; }

        /// <summary>
        /// A plain bool, so the inverted setting always has a value and defaults to false.
        /// </summary>
        [Column("Fixing Plate Bolt Inverted")]
        public bool Fixing_Plate_Bolt_Inverted { get; set; }

        /// <summary>
        /// The fixing plate bolt grid is described twice, across and along, each with a count, a
        /// centre spacing and an edge distance, and every part is nullable on its own.
        /// </summary>
        [Column("Fixing Plate Bolt - Number Across")]
        public int? Fixing_Plate_Bolt___Number_Across { get; set; }

        [Column("Fixing Plate Bolt - Centres Across")]
        public double? Fixing_Plate_Bolt___Centres_Across { get; set; }

        [Column("Fixing Plate Bolt - Edge Distance Across")]
        public double? Fixing_Plate_Bolt___Edge_Distance_Across { get; set; }

        [Column("Fixing Plate Bolt - Number Along")]
        public int? Fixing_Plate_Bolt___Number_Along { get; set; }

        [Column("Fixing Plate Bolt - Centres Along")]
        public double? Fixing_Plate_Bolt___Centres_Along { get; set; }

        [Column("Fixing Plate Bolt - Edge Distance Along")]
        public double? Fixing_Plate_Bolt___Edge_Distance_Along { get; set; }

        [Column("Fixing Plate Offset - Along")]
        public double? Fixing_Plate_Offset___Along { get; set; }

        [Column("Wing Plate Width - Single Purlin Hip")]
        public double? Wing_Plate_Width___Single_Purlin_Hip { get; set; }

        [Column("Wing Plate Offset - Single Purlin Hip")]
        public double? Wing_Plate_Offset___Single_Purlin_Hip { get; set; }

        [Column("Wing Plate Trimming - Lower Edge Length")]
        public double? Wing_Plate_Trimming___Lower_Edge_Length { get; set; }

        /// <summary>
        /// Both wing plate trimming switches are plain bools, so they default to false and cannot
        /// be left empty the way the lower edge length can.
        /// </summary>
        [Column("Wing Plate Trimming - Chamfer Corner")]
        public bool Wing_Plate_Trimming___Chamfer_Corner { get; set; }

        [Column("Wing Plate Trimming - Trim Vertically")]
        public bool Wing_Plate_Trimming___Trim_Vertically { get; set; }
    }
}
