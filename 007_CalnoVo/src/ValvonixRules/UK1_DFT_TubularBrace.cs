/*
 * Holds one row of tubular-brace connection defaults, keyed by Country_Standard, as a property bag
 * with no logic. Each property marked [Column] is bound to the quoted column text, and any other
 * property uses its own name as the column name. Numeric settings are nullable float or short, so
 * an empty cell arrives as null and readers must check HasValue before doing arithmetic. String
 * settings carry a 50-character StringLength cap, which data-annotation validation enforces.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixRules
{
    public class UK1_DFT_TubularBrace
    {
        #region Columns
        /// <summary>
        /// KEY is not the key, so a second row with the same Country_Standard conflicts even if its
        /// KEY differs.
        /// </summary>
        [StringLength(50)]
        public string KEY{ get; set; }

        [Key]
        [Column("Country/Standard")]
        [StringLength(50)]
        public string Country_Standard{ get; set; }

        /// <summary>
        /// [Column] is needed wherever the stored name contains spaces, hyphens, slashes or
        /// parentheses. The property name replaces each of those characters with an underscore, so
        /// "Cleat Placing" becomes Cleat_Placing.
        /// </summary>
        [Column("Cleat Placing")]
        [StringLength(50)]
        public string Cleat_Placing{ get; set; }

        [StringLength(50)]
        public string Orientation{ get; set; }

        /// <summary>
        /// float keeps about seven significant digits, so a value entered as 0.1 is stored as the
        /// nearest single-precision number, and exact equality checks against decimal literals can
        /// fail.
        /// </summary>
        [Column("End Plate Chamfer Size")]
        public float? End_Plate_Chamfer_Size{ get; set; }

        [Column("Tab Plate Thickness")]
        public float? Tab_Plate_Thickness{ get; set; }

        [Column("Tab Plate Chamfer Width")]
        public float? Tab_Plate_Chamfer_Width{ get; set; }

        [Column("Tab Plate Chamfer Length")]
        public float? Tab_Plate_Chamfer_Length{ get; set; }

        [Column("Tab Plate Offset")]
        public float? Tab_Plate_Offset{ get; set; }

        [Column("Gusset Plate Thickness")]
        public float? Gusset_Plate_Thickness{ get; set; }

        [Column("Gusset Plate Width")]
        public float? Gusset_Plate_Width{ get; set; }

        [Column("Angle Cleat Size")]
        [StringLength(50)]
        public string Angle_Cleat_Size{ get; set; }

        [Column("Long Leg Side")]
        [StringLength(50)]
        public string Long_Leg_Side{ get; set; }

        [Column("Cleat Edge Distance")]
        public float? Cleat_Edge_Distance{ get; set; }

        [Column("Cleat End Distance")]
        public float? Cleat_End_Distance{ get; set; }

        [Column("Cleat length")]
        public float? Cleat_length{ get; set; }

        [Column("Cleat Chamfer Width")]
        public float? Cleat_Chamfer_Width{ get; set; }

        [Column("Cleat Chamfer Length")]
        public float? Cleat_Chamfer_Length{ get; set; }

        [Column("Cleat Chamfer Edge Dist")]
        public float? Cleat_Chamfer_Edge_Dist{ get; set; }

        [Column("End Plate Shape")]
        [StringLength(50)]
        public string End_Plate_Shape{ get; set; }

        [Column("End Plate Thickness")]
        public float? End_Plate_Thickness{ get; set; }

        [Column("End Plate Width")]
        public float? End_Plate_Width{ get; set; }

        [Column("End Plate Length")]
        public float? End_Plate_Length{ get; set; }

        [Column("Tab Plate Width")]
        public float? Tab_Plate_Width{ get; set; }

        /// <summary>
        /// The column text has two spaces after "to", which gives the double underscore in the
        /// property name. The mapping matches the text exactly as written, so trimming it to one
        /// space would point at a column that does not exist.
        /// </summary>
        [Column("Bolt Edge Distance to  End Plate-for Kidney type")]
        public float? Bolt_Edge_Distance_to__End_Plate_for_Kidney_type{ get; set; }

        /// <summary>
        /// This column parallels the previous one with a different suffix. The two values are
        /// stored independently, and nothing in this class selects between them.
        /// </summary>
        [Column("Bolt Edge Distance to  End Plate-for square to brace type")]
        public float? Bolt_Edge_Distance_to__End_Plate_for_square_to_brace_type{ get; set; }

        [Column("Tab Plate Length")]
        public float? Tab_Plate_Length{ get; set; }

        /// <summary>
        /// The tab-plate bolt group runs through diameter, type, grade, inverted and hole
        /// tolerance. The angle-cleat group further down repeats the same five settings.
        /// </summary>
        [Column("Bolt Diameter - tab plate")]
        public float? Bolt_Diameter___tab_plate{ get; set; }

        [Column("Bolt Type - tab plate")]
        [StringLength(50)]
        public string Bolt_Type___tab_plate{ get; set; }

        /// <summary>
        /// The stored name has two spaces after the hyphen, which gives the four underscores here.
        /// The underscore count must follow the column text.
        /// </summary>
        [Column("Bolt Grade -  tab plate")]
        [StringLength(50)]
        public string Bolt_Grade____tab_plate{ get; set; }

        /// <summary>
        /// This is stored as a nullable short rather than a bool, so whatever small integer the
        /// table holds is kept as it is.
        /// </summary>
        [Column("Bolt Inverted -  tab plate")]
        public short? Bolt_Inverted____tab_plate{ get; set; }

        [Column("Hole Tol -  tab plate")]
        public float? Hole_Tol____tab_plate{ get; set; }

        [Column("Bolt No Across - brace plate")]
        public short? Bolt_No_Across___brace_plate{ get; set; }

        [Column("Bolt Cen Across - brace plate")]
        public float? Bolt_Cen_Across___brace_plate{ get; set; }

        [Column("Bolt Edge Dist - tab plate - brace plate")]
        public float? Bolt_Edge_Dist___tab_plate___brace_plate{ get; set; }

        [Column("Bolt No Along - brace plate")]
        public short? Bolt_No_Along___brace_plate{ get; set; }

        [Column("Bolt Cen Along - brace plate")]
        public float? Bolt_Cen_Along___brace_plate{ get; set; }

        [Column("Bolt End Dist - tab plate - brace plate")]
        public float? Bolt_End_Dist___tab_plate___brace_plate{ get; set; }

        [Column("Chamfer Edge Distance - Tab plate - brace plate")]
        public float? Chamfer_Edge_Distance___Tab_plate___brace_plate{ get; set; }

        [Column("Slot Option - Brace")]
        [StringLength(50)]
        public string Slot_Option___Brace{ get; set; }

        /// <summary>
        /// The three weld sizes are separate nullable columns, so a row may supply one and leave
        /// the others null.
        /// </summary>
        [Column("Weld Size - Cleat and Main")]
        public float? Weld_Size___Cleat_and_Main{ get; set; }

        [Column("Weld Size - End Pl and Brace")]
        public float? Weld_Size___End_Pl_and_Brace{ get; set; }

        [Column("Weld Size - Tap Pl and End Pl")]
        public float? Weld_Size___Tap_Pl_and_End_Pl{ get; set; }

        [Column("Bolt Diameter - angle cleat")]
        public float? Bolt_Diameter___angle_cleat{ get; set; }

        /// <summary>
        /// Two spaces before the hyphen in "Bolt Type  - angle cleat" give the four underscores in
        /// this name.
        /// </summary>
        [Column("Bolt Type  - angle cleat")]
        [StringLength(50)]
        public string Bolt_Type____angle_cleat{ get; set; }

        [Column("Bolt Grade  - angle cleat")]
        [StringLength(50)]
        public string Bolt_Grade____angle_cleat{ get; set; }

        [Column("Bolt Inverted - angle cleat")]
        public short? Bolt_Inverted___angle_cleat{ get; set; }

        [Column("Hole Tol - angle cleat")]
        public float? Hole_Tol___angle_cleat{ get; set; }

        [Column("Connection type")]
        [StringLength(50)]
        public string Connection_type{ get; set; }

        /// <summary>
        /// These three counts differ only by their suffix. The suffix text is part of the stored
        /// name and must be kept exactly as spelled for the mapping to resolve.
        /// </summary>
        [Column("Bolt No Along(Hor) Cleat - single")]
        public short? Bolt_No_Along_Hor__Cleat___single{ get; set; }

        [Column("Bolt No Along(Hor) Cleat - double")]
        public short? Bolt_No_Along_Hor__Cleat___double{ get; set; }

        [Column("Bolt No Along(Hor) Cleat - tiple")]
        public short? Bolt_No_Along_Hor__Cleat___tiple{ get; set; }

        [Column("End Dist Cleat")]
        public float? End_Dist_Cleat{ get; set; }

        [Column("Bolt No Across(Ver) Cleat")]
        public short? Bolt_No_Across_Ver__Cleat{ get; set; }

        [Column("Back Mark Cleat")]
        public float? Back_Mark_Cleat{ get; set; }

        [Column("Bolt Cen Across(Ver) Cleat")]
        public float? Bolt_Cen_Across_Ver__Cleat{ get; set; }

        [Column("Bolt Assy Main side")]
        [StringLength(50)]
        public string Bolt_Assy_Main_side{ get; set; }

        [Column("Bolt Assy Brace side")]
        [StringLength(50)]
        public string Bolt_Assy_Brace_side{ get; set; }

        /// <summary>
        /// Parentheses in the stored name also become underscores, which gives the double
        /// underscores around "of_ALL_brace".
        /// </summary>
        [Column("Bolts (of ALL brace) coating")]
        [StringLength(50)]
        public string Bolts__of_ALL_brace__coating{ get; set; }

        [Column("Bolts (of ALL cleat) coating")]
        [StringLength(50)]
        public string Bolts__of_ALL_cleat__coating{ get; set; }

        /// <summary>
        /// The material and coating pairs below are free text of up to 50 characters. Nothing here
        /// checks them against a list of allowed values.
        /// </summary>
        [Column("End plate material")]
        [StringLength(50)]
        public string End_plate_material{ get; set; }

        [Column("End plate coating")]
        [StringLength(50)]
        public string End_plate_coating{ get; set; }

        [Column("Tab plate material")]
        [StringLength(50)]
        public string Tab_plate_material{ get; set; }

        [Column("Tab plate coating")]
        [StringLength(50)]
        public string Tab_plate_coating{ get; set; }

        [Column("Brace plate material")]
        [StringLength(50)]
        public string Brace_plate_material{ get; set; }

        [Column("Brace plate coating")]
        [StringLength(50)]
        public string Brace_plate_coating{ get; set; }

        [Column("Cleat material")]
        [StringLength(50)]
        public string Cleat_material{ get; set; }

        [Column("Cleat coating")]
        [StringLength(50)]
        public string Cleat_coating{ get; set; }
        #endregion Columns
    }
}
