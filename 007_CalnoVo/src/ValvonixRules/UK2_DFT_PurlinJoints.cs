/*
 * Maps one row of a table of purlin joint settings to an object, using data annotations that
 * Entity Framework or a validator can read. Each property is bound to a database column by its
 * [Column] attribute, whose text, including spaces and punctuation, is the real column name. The
 * property name swaps those characters for underscores. Text properties carry [StringLength]
 * limits of 50 or 255. Numeric settings are nullable floats or shorts, so a missing value reads as
 * null rather than zero, while every flag is a plain bool. The class holds only properties and no
 * logic of its own.
 */
namespace CalnoVo.ValvonixRules
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class UK2_DFT_PurlinJoints
    {
        /// <summary>
        /// Despite its name, KEY is not the primary key, because [Key] sits on Country_Standard
        /// below. KEY is an ordinary text column capped at 50 characters.
        /// </summary>
        [StringLength(50)]
        public string KEY { get; set; }

        /// <summary>
        /// The only [Key] in the class, so each Country/Standard value identifies exactly one row,
        /// and a second row with the same value would break the primary key. The string is also
        /// capped at 255 characters.
        /// </summary>
        [Key]
        [Column("Country/Standard")]
        [StringLength(255)]
        public string Country_Standard { get; set; }

        /// <summary>
        /// Nullable so that a row with no plate thickness loads as null instead of 0. Code reading
        /// it must check HasValue before using the number.
        /// </summary>
        [Column("Plate Thickness - Plate Cleat")]
        public Nullable<float> Plate_Thickness___Plate_Cleat { get; set; }

        /// <summary>
        /// A text type and a separate numeric non-standard distance are stored side by side.
        /// Nothing in this class ties them together, so either can be set or null on its own.
        /// </summary>
        [Column("Edge Distance Type - Plate Cleat")]
        [StringLength(255)]
        public string Edge_Distance_Type___Plate_Cleat { get; set; }

        [Column("Edge Distance Non-Standard - Plate Cleat")]
        public Nullable<float> Edge_Distance_Non_Standard___Plate_Cleat { get; set; }

        /// <summary>
        /// The column name holds two spaces before the hyphen. The [Column] text must match the
        /// database exactly, which is why the property name ends up with four underscores in a row.
        /// </summary>
        [Column("End Distance Non-Standard  - Plate Cleat")]
        public Nullable<float> End_Distance_Non_Standard____Plate_Cleat { get; set; }

        [Column("Origin Offset")]
        public Nullable<float> Origin_Offset { get; set; }

        [Column("Cleat Size - Tee Cleat")]
        [StringLength(255)]
        public string Cleat_Size___Tee_Cleat { get; set; }

        [Column("Chamfer Size - Tee Cleat")]
        public Nullable<float> Chamfer_Size___Tee_Cleat { get; set; }

        /// <summary>
        /// A non-nullable bool, so a newly constructed instance holds false until a value is
        /// assigned or loaded.
        /// </summary>
        [Column("Bolt-on Cleat - Supplier Cleat")]
        public bool Bolt_on_Cleat___Supplier_Cleat { get; set; }

        [Column("Bolt-on Cleat Bolt Type")]
        [StringLength(50)]
        public string Bolt_on_Cleat_Bolt_Type { get; set; }

        [Column("Bolt-on Cleat Bolt Grade")]
        [StringLength(50)]
        public string Bolt_on_Cleat_Bolt_Grade { get; set; }

        /// <summary>
        /// StringLength does not stop the setter from taking a longer string. The limit is only
        /// checked by annotation validation or by the database column itself.
        /// </summary>
        [Column("Site Or Shop - Cleat Bolt")]
        [StringLength(255)]
        public string Site_Or_Shop___Cleat_Bolt { get; set; }

        [Column("Cleat Coating - Plate Cleat")]
        [StringLength(50)]
        public string Cleat_Coating___Plate_Cleat { get; set; }

        [Column("Cleat Coating - Supplier Cleat")]
        [StringLength(50)]
        public string Cleat_Coating___Supplier_Cleat { get; set; }

        [Column("Cleat Coating - Tee Cleat")]
        [StringLength(50)]
        public string Cleat_Coating___Tee_Cleat { get; set; }

        /// <summary>
        /// Free text rather than an enum, so any string up to 255 characters is accepted. Any
        /// comparison against it has to match the stored text exactly.
        /// </summary>
        [Column("Roof System")]
        [StringLength(255)]
        public string Roof_System { get; set; }

        /// <summary>
        /// A plain bool like the other flags, defaulting to false on a new instance, so an unset
        /// flag cannot be told apart from an explicit false.
        /// </summary>
        [Column("Is Roof Pitch Over 30 Degrees")]
        public bool Is_Roof_Pitch_Over_30_Degrees { get; set; }

        [Column("Sleeve Type")]
        [StringLength(255)]
        public string Sleeve_Type { get; set; }

        [Column("Force Sleeve Holes")]
        public bool Force_Sleeve_Holes { get; set; }

        [Column("Stay Profile")]
        [StringLength(255)]
        public string Stay_Profile { get; set; }

        /// <summary>
        /// The property name comes from "Stay Side(s)": the space and both parentheses each become
        /// an underscore, giving Stay_Side_s_.
        /// </summary>
        [Column("Stay Side(s)")]
        [StringLength(255)]
        public string Stay_Side_s_ { get; set; }

        [Column("Stay Position")]
        [StringLength(255)]
        public string Stay_Position { get; set; }

        /// <summary>
        /// Nullable float, so an absent non-standard dimension stays null and is not mistaken for a
        /// dimension of 0.
        /// </summary>
        [Column("Horizontal Stay Dim - NonStandard")]
        public Nullable<float> Horizontal_Stay_Dim___NonStandard { get; set; }

        [Column("Stay Plate Vertical Offset")]
        public Nullable<float> Stay_Plate_Vertical_Offset { get; set; }

        [Column("Stay Plate Horizontal Offset")]
        public Nullable<float> Stay_Plate_Horizontal_Offset { get; set; }

        [Column("Stay Plate Thickness")]
        public Nullable<float> Stay_Plate_Thickness { get; set; }

        [Column("Stay Plate Width")]
        public Nullable<float> Stay_Plate_Width { get; set; }

        [Column("Stay Plate Length")]
        public Nullable<float> Stay_Plate_Length { get; set; }

        [Column("Stay Plate Chamfer Size")]
        public Nullable<float> Stay_Plate_Chamfer_Size { get; set; }

        [Column("Stay Plate Bolt Edge Dist X")]
        public Nullable<float> Stay_Plate_Bolt_Edge_Dist_X { get; set; }

        [Column("Stay Plate Bolt Edge Dist Y")]
        public Nullable<float> Stay_Plate_Bolt_Edge_Dist_Y { get; set; }

        [Column("Purlin Bolt Type")]
        [StringLength(50)]
        public string Purlin_Bolt_Type { get; set; }

        [Column("Purlin Bolt Grade")]
        [StringLength(50)]
        public string Purlin_Bolt_Grade { get; set; }

        /// <summary>
        /// Two separate assembly columns, Std and FW, are kept for the purlin bolt. Each is capped
        /// at 50 characters and may be null independently.
        /// </summary>
        [Column("Purlin Bolt Assembly - Std")]
        [StringLength(50)]
        public string Purlin_Bolt_Assembly___Std { get; set; }

        [Column("Purlin Bolt Assembly - FW")]
        [StringLength(50)]
        public string Purlin_Bolt_Assembly___FW { get; set; }

        [Column("Stay Plate Bolt Type")]
        [StringLength(50)]
        public string Stay_Plate_Bolt_Type { get; set; }

        [Column("Stay Plate Bolt Grade")]
        [StringLength(50)]
        public string Stay_Plate_Bolt_Grade { get; set; }

        [Column("Stay Plate Bolt Assembly")]
        [StringLength(50)]
        public string Stay_Plate_Bolt_Assembly { get; set; }

        /// <summary>
        /// Diameter and hole tolerance are separate nullable floats. A caller that adds them must
        /// handle either being null.
        /// </summary>
        [Column("Stay Plate Bolt Diameter")]
        public Nullable<float> Stay_Plate_Bolt_Diameter { get; set; }

        [Column("Stay Plate Bolt Hole Tolerance")]
        public Nullable<float> Stay_Plate_Bolt_Hole_Tolerance { get; set; }

        /// <summary>
        /// Non-nullable flag, false by default on a new instance.
        /// </summary>
        [Column("Fire Wall")]
        public bool Fire_Wall { get; set; }

        /// <summary>
        /// Free text of up to 255 characters. A separate column of the same kind exists for hip
        /// joints further down.
        /// </summary>
        [Column("Slotted Parts")]
        [StringLength(255)]
        public string Slotted_Parts { get; set; }

        [Column("Purlin Plate Weld Size")]
        public Nullable<float> Purlin_Plate_Weld_Size { get; set; }

        [Column("Stay Plate Weld Size")]
        public Nullable<float> Stay_Plate_Weld_Size { get; set; }

        [Column("Cleat Material - Plate Cleat")]
        [StringLength(50)]
        public string Cleat_Material___Plate_Cleat { get; set; }

        [Column("Cleat Material - Supplier Cleat")]
        [StringLength(50)]
        public string Cleat_Material___Supplier_Cleat { get; set; }

        [Column("Cleat Material - Tee Cleat")]
        [StringLength(50)]
        public string Cleat_Material___Tee_Cleat { get; set; }

        [Column("Stay Coating")]
        [StringLength(50)]
        public string Stay_Coating { get; set; }

        [Column("Stay Material")]
        [StringLength(50)]
        public string Stay_Material { get; set; }

        [Column("Sleeve Coating")]
        [StringLength(50)]
        public string Sleeve_Coating { get; set; }

        [Column("Sleeve Material")]
        [StringLength(50)]
        public string Sleeve_Material { get; set; }

        [Column("Bolt-on Cleat Bolt Assembly")]
        [StringLength(50)]
        public string Bolt_on_Cleat_Bolt_Assembly { get; set; }

        /// <summary>
        /// Every plate dimension from here on is a nullable float, so each can be left empty per
        /// row without affecting the others.
        /// </summary>
        [Column("Minimum Wing Plate Clearance")]
        public Nullable<float> Minimum_Wing_Plate_Clearance { get; set; }

        [Column("Centre Plate Thickness")]
        public Nullable<float> Centre_Plate_Thickness { get; set; }

        [Column("Centre Plate Width")]
        public Nullable<float> Centre_Plate_Width { get; set; }

        [Column("Centre Plate Length")]
        public Nullable<float> Centre_Plate_Length { get; set; }

        /// <summary>
        /// Stored as text capped at 50 characters, not as a numeric code.
        /// </summary>
        [Column("Centre Plate To Rafter Connection Method")]
        [StringLength(50)]
        public string Centre_Plate_To_Rafter_Connection_Method { get; set; }

        [Column("Centre Plate Offset - Along the rafter")]
        public Nullable<float> Centre_Plate_Offset___Along_the_rafter { get; set; }

        [Column("Wing Plate Thickness")]
        public Nullable<float> Wing_Plate_Thickness { get; set; }

        [Column("Wing Plate End Distance")]
        public Nullable<float> Wing_Plate_End_Distance { get; set; }

        [Column("Wing Plate Edge Distance Type")]
        [StringLength(50)]
        public string Wing_Plate_Edge_Distance_Type { get; set; }

        /// <summary>
        /// The name shows the conversion rule in full. "Edge-1 Distance (Non-Standard)" becomes
        /// Edge_1_Distance__Non_Standard_: the hyphen, each space and each parenthesis all turn
        /// into single underscores.
        /// </summary>
        [Column("Wing Plate Edge-1 Distance (Non-Standard)")]
        public Nullable<float> Wing_Plate_Edge_1_Distance__Non_Standard_ { get; set; }

        [Column("Wing Plate Edge-2 Distance (Non-Standard)")]
        public Nullable<float> Wing_Plate_Edge_2_Distance__Non_Standard_ { get; set; }

        [Column("Purlin End Distance (Non-Standard)")]
        public Nullable<float> Purlin_End_Distance__Non_Standard_ { get; set; }

        /// <summary>
        /// Non-nullable flag for hip joints, false unless set.
        /// </summary>
        [Column("Purlin Bolt Inverted - Hip Joints")]
        public bool Purlin_Bolt_Inverted___Hip_Joints { get; set; }

        [Column("Slotted Parts - Hip Joints")]
        [StringLength(255)]
        public string Slotted_Parts___Hip_Joints { get; set; }

        /// <summary>
        /// Slot length and slot offset are independent nullable floats, so either may be null while
        /// the other holds a value.
        /// </summary>
        [Column("Slot Length")]
        public Nullable<float> Slot_Length { get; set; }

        [Column("Slot Offset")]
        public Nullable<float> Slot_Offset { get; set; }

        [Column("Fixing Plate Thickness")]
        public Nullable<float> Fixing_Plate_Thickness { get; set; }

        [Column("Fixing Plate Bolt Diameter")]
        public Nullable<float> Fixing_Plate_Bolt_Diameter { get; set; }

        [Column("Fixing Plate Bolt Type")]
        [StringLength(50)]
        public string Fixing_Plate_Bolt_Type { get; set; }

        [Column("Fixing Plate Bolt Grade")]
        [StringLength(50)]
        public string Fixing_Plate_Bolt_Grade { get; set; }

        [Column("Fixing Plate Bolt Hole Tolerance")]
        public Nullable<float> Fixing_Plate_Bolt_Hole_Tolerance { get; set; }

        [Column("Fixing Plate Bolt Inverted")]
        public bool Fixing_Plate_Bolt_Inverted { get; set; }

        /// <summary>
        /// A count stored as Nullable&lt;short&gt;. It holds whole numbers up to 32767, or null
        /// when no count is given.
        /// </summary>
        [Column("Fixing Plate Bolt - Number Across")]
        public Nullable<short> Fixing_Plate_Bolt___Number_Across { get; set; }

        /// <summary>
        /// Centres and edge distance across are floats kept next to the short count above. The
        /// class does not check that they agree with that count.
        /// </summary>
        [Column("Fixing Plate Bolt - Centres Across")]
        public Nullable<float> Fixing_Plate_Bolt___Centres_Across { get; set; }

        [Column("Fixing Plate Bolt - Edge Distance Across")]
        public Nullable<float> Fixing_Plate_Bolt___Edge_Distance_Across { get; set; }

        [Column("Fixing Plate Bolt - Number Along")]
        public Nullable<short> Fixing_Plate_Bolt___Number_Along { get; set; }

        [Column("Fixing Plate Bolt - Centres Along")]
        public Nullable<float> Fixing_Plate_Bolt___Centres_Along { get; set; }

        [Column("Fixing Plate Bolt - Edge Distance Along")]
        public Nullable<float> Fixing_Plate_Bolt___Edge_Distance_Along { get; set; }

        /// <summary>
        /// Nullable float, so a row may leave the fixing plate offset unset.
        /// </summary>
        [Column("Fixing Plate Offset - Along")]
        public Nullable<float> Fixing_Plate_Offset___Along { get; set; }

        [Column("Fixing Plate Bolt Assembly")]
        [StringLength(50)]
        public string Fixing_Plate_Bolt_Assembly { get; set; }

        [Column("Wing Plate Weld Size")]
        public Nullable<float> Wing_Plate_Weld_Size { get; set; }

        [Column("Centre Plate Weld Size")]
        public Nullable<float> Centre_Plate_Weld_Size { get; set; }

        /// <summary>
        /// These width and offset settings apply to the single purlin hip case and are nullable
        /// like the other dimensions.
        /// </summary>
        [Column("Wing Plate Width - Single Purlin Hip")]
        public Nullable<float> Wing_Plate_Width___Single_Purlin_Hip { get; set; }

        [Column("Wing Plate Offset - Single Purlin Hip")]
        public Nullable<float> Wing_Plate_Offset___Single_Purlin_Hip { get; set; }

        [Column("Wing Plate Trimming - Lower Edge Length")]
        public Nullable<float> Wing_Plate_Trimming___Lower_Edge_Length { get; set; }

        /// <summary>
        /// The two trimming options are separate non-nullable bools, so both can be true at the
        /// same time. Each defaults to false.
        /// </summary>
        [Column("Wing Plate Trimming - Chamfer Corner")]
        public bool Wing_Plate_Trimming___Chamfer_Corner { get; set; }

        [Column("Wing Plate Trimming - Trim Vertically")]
        public bool Wing_Plate_Trimming___Trim_Vertically { get; set; }

        /// <summary>
        /// Text capped at 50 characters rather than a bool or enum, so any value up to that length
        /// is accepted.
        /// </summary>
        [Column("Cleat Type - Plate or Supplier Cleat")]
        [StringLength(50)]
        public string Cleat_Type___Plate_or_Supplier_Cleat { get; set; }

        [Column("Purlin Projection Type - Single Purlin")]
        [StringLength(50)]
        public string Purlin_Projection_Type___Single_Purlin { get; set; }

        /// <summary>
        /// A single nullable float serves for either an overhang or a stub length, alongside the
        /// projection type text above.
        /// </summary>
        [Column("Purlin Overhang or Stub - Single Purlin")]
        public Nullable<float> Purlin_Overhang_or_Stub___Single_Purlin { get; set; }

        [Column("Stub Coating")]
        [StringLength(50)]
        public string Stub_Coating { get; set; }

        [Column("Stub Material")]
        [StringLength(50)]
        public string Stub_Material { get; set; }

        [Column("Stay Plate Coating")]
        [StringLength(50)]
        public string Stay_Plate_Coating { get; set; }

        [Column("Stay Plate Material")]
        [StringLength(50)]
        public string Stay_Plate_Material { get; set; }

        [Column("Angle Cleat Size")]
        [StringLength(255)]
        public string Angle_Cleat_Size { get; set; }

        [Column("End Distance - Plate")]
        public Nullable<float> End_Distance___Plate { get; set; }

        [Column("Long Leg Side")]
        [StringLength(255)]
        public string Long_Leg_Side { get; set; }

        /// <summary>
        /// Trim setting stored as text up to 255 characters, paired with the numeric trim dimension
        /// that follows.
        /// </summary>
        [Column("Trim Purlin")]
        [StringLength(255)]
        public string Trim_Purlin { get; set; }

        [Column("Trim Dimension Purlin")]
        public Nullable<float> Trim_Dimension_Purlin { get; set; }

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

        [Column("Direction - Angle")]
        [StringLength(255)]
        public string Direction___Angle { get; set; }

        [Column("SlottedParts-AngleCleat")]
        [StringLength(255)]
        public string SlottedParts_AngleCleat { get; set; }

        /// <summary>
        /// Non-nullable flag, false on a new instance until set.
        /// </summary>
        [Column("Create Stay")]
        public bool Create_Stay { get; set; }

        [Column("Connection Main")]
        public bool Connection_Main { get; set; }

        [Column("Bolt Diameter - Angle Cleat")]
        public Nullable<float> Bolt_Diameter___Angle_Cleat { get; set; }

        [Column("Bolt Grade - Angle Cleat")]
        [StringLength(255)]
        public string Bolt_Grade___Angle_Cleat { get; set; }

        [Column("Bolt Material - Angle Cleat")]
        [StringLength(255)]
        public string Bolt_Material___Angle_Cleat { get; set; }

        /// <summary>
        /// The column text "HoleToleranc - Angle Cleat" must be kept exactly as written, because
        /// [Column] binds by this literal name.
        /// </summary>
        [Column("HoleToleranc - Angle Cleat")]
        public Nullable<float> HoleToleranc___Angle_Cleat { get; set; }

        /// <summary>
        /// Non-nullable flag, false by default.
        /// </summary>
        [Column("Inverted - Angle Cleat")]
        public bool Inverted___Angle_Cleat { get; set; }

        [Column("SiteOrShop - Angle Cleat")]
        [StringLength(255)]
        public string SiteOrShop___Angle_Cleat { get; set; }

        /// <summary>
        /// Count across for the main bolt setout, stored as Nullable&lt;short&gt; and null when not
        /// given.
        /// </summary>
        [Column("No Across - Main Bolt SetOut")]
        public Nullable<short> No_Across___Main_Bolt_SetOut { get; set; }

        [Column("Centers Across - Main Bolt SetOut")]
        public Nullable<float> Centers_Across___Main_Bolt_SetOut { get; set; }

        [Column("Back Mark Secondary - Hor")]
        public Nullable<float> Back_Mark_Secondary___Hor { get; set; }

        /// <summary>
        /// The setout choice is stored as text. The three columns after it hold a count, centres
        /// and end distance under Non-Std names, each nullable.
        /// </summary>
        [Column("SetOut Along - Main Bolt Setout")]
        [StringLength(255)]
        public string SetOut_Along___Main_Bolt_Setout { get; set; }

        /// <summary>
        /// Nullable&lt;short&gt;, so the non-standard count can be left null or hold any whole
        /// number up to 32767.
        /// </summary>
        [Column("No Along - Main Bolt SetOut (Non-Std)")]
        public Nullable<short> No_Along___Main_Bolt_SetOut__Non_Std_ { get; set; }

        [Column("Centers Along - Main Bolt SetOut (Non-Std)")]
        public Nullable<float> Centers_Along___Main_Bolt_SetOut__Non_Std_ { get; set; }

        [Column("End Dist - Main Bolt SetOut (Non-Std)")]
        public Nullable<float> End_Dist___Main_Bolt_SetOut__Non_Std_ { get; set; }

        [Column("Cleat Coating - Angle Cleat")]
        [StringLength(255)]
        public string Cleat_Coating___Angle_Cleat { get; set; }

        [Column("Cleat Material - Angle Cleat")]
        [StringLength(255)]
        public string Cleat_Material___Angle_Cleat { get; set; }

        /// <summary>
        /// This and the following bolt coating columns are each capped at 255 characters, unlike
        /// the 50-character limit on many earlier coating columns.
        /// </summary>
        [Column("Bolt Coating - Cleat to Support")]
        [StringLength(255)]
        public string Bolt_Coating___Cleat_to_Support { get; set; }

        [Column("Purlin Bolt Coating")]
        [StringLength(255)]
        public string Purlin_Bolt_Coating { get; set; }

        [Column("Stay Plate Bolt Coating")]
        [StringLength(255)]
        public string Stay_Plate_Bolt_Coating { get; set; }

        /// <summary>
        /// Last mapped column, free text up to 255 characters, null when the row gives no fixing
        /// plate bolt coating.
        /// </summary>
        [Column("Fixing Plate Bolt Coating")]
        [StringLength(255)]
        public string Fixing_Plate_Bolt_Coating { get; set; }
    }
}
