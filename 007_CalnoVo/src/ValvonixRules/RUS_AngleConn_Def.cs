/*
 * Describes one stored record of angle-cleat connection settings as a plain class whose properties
 * mirror table columns one to one. The data-annotation attributes carry the mapping. [Column]
 * gives the stored column name wherever it holds spaces, slashes or hyphens that a C# identifier
 * cannot. [Key] marks the identifying property, and [StringLength] caps every text field here at
 * 50 characters for validation and for any schema built from these attributes. There is no
 * behaviour, shared state or call order; code that reads or writes the table just gets and sets
 * these properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Every fractional setting is double? and every count is int?, so a missing value reads as
    /// null rather than zero. Callers must check HasValue or supply a default before using a
    /// length, size or count.
    /// </summary>
    public class RUS_AngleConn_Def
    {
        /// <summary>
        /// The [Key] attribute, not the property's name, makes this the identifying value, so each
        /// record is found by this text of at most 50 characters.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string Key { get; set; }

        /// <summary>
        /// Each Column string must match the stored column name letter for letter, including the
        /// slash here. The property name is only the C# side and can change without affecting the
        /// mapping.
        /// </summary>
        [Column("Country/Standard")]
        [StringLength(50)]
        public string Country_Standard { get; set; }

        [Column("Setout Edge")]
        [StringLength(50)]
        public string Setout_Edge { get; set; }

        [Column("Setout Middle")]
        [StringLength(50)]
        public string Setout_Middle { get; set; }

        [Column("Cleat Clearance to Main")]
        public double? Cleat_Clearance_to_Main { get; set; }

        /// <summary>
        /// As with every Column string, this one is matched exactly as written, so the attribute
        /// text and the property name need not agree in spelling.
        /// </summary>
        [Column("Cleat Cleatance to Secondary")]
        public double? Cleat_Cleatance_to_Secondary { get; set; }

        /// <summary>
        /// bool is not nullable, so unlike the numeric settings this flag always has a value, false
        /// on a new instance until it is set.
        /// </summary>
        [Column("Auto Notching")]
        public bool Auto_Notching { get; set; }

        [Column("Angle Cleat Size")]
        [StringLength(50)]
        public string Angle_Cleat_Size { get; set; }

        [Column("Long Leg Side")]
        [StringLength(50)]
        public string Long_Leg_Side { get; set; }

        [Column("Angle Length")]
        public double? Angle_Length { get; set; }

        /// <summary>
        /// With no Column attribute, the property's own name Weld is the column name. It is free
        /// text, while Weld_Type below is a nullable integer.
        /// </summary>
        [StringLength(50)]
        public string Weld { get; set; }

        [Column("Weld Type")]
        public int? Weld_Type { get; set; }

        [Column("Weld Size")]
        public double? Weld_Size { get; set; }

        [Column("Angle Cleat Placing")]
        [StringLength(50)]
        public string Angle_Cleat_Placing { get; set; }

        [Column("Angle Cleat Top Projection")]
        public double? Angle_Cleat_Top_Projection { get; set; }

        [Column("Secondary Member cutback")]
        public double? Secondary_Member_cutback { get; set; }

        [Column("Top Detail Type")]
        [StringLength(50)]
        public string Top_Detail_Type { get; set; }

        [Column("Bottom Detail Type")]
        [StringLength(50)]
        public string Bottom_Detail_Type { get; set; }

        /// <summary>
        /// Where a column name holds a spaced hyphen, the property turns each of those three
        /// characters into an underscore: "Top Detail - Depth" becomes Top_Detail___Depth, with
        /// three underscores between Detail and Depth.
        /// </summary>
        [Column("Top Detail - Depth")]
        public double? Top_Detail___Depth { get; set; }

        [Column("Top Detail - Length")]
        public double? Top_Detail___Length { get; set; }

        [Column("Top Detail - Side")]
        [StringLength(50)]
        public string Top_Detail___Side { get; set; }

        [Column("Bottom Detail - Depth")]
        public double? Bottom_Detail___Depth { get; set; }

        [Column("Bottom Detail - Length")]
        public double? Bottom_Detail___Length { get; set; }

        [Column("Bottom Detail - Side")]
        [StringLength(50)]
        public string Bottom_Detail___Side { get; set; }

        [Column("Bolt Diameter")]
        public double? Bolt_Diameter { get; set; }

        [Column("Bolt Type")]
        [StringLength(50)]
        public string Bolt_Type { get; set; }

        [Column("Bolt Grade")]
        [StringLength(50)]
        public string Bolt_Grade { get; set; }

        [Column("Hole Tolerance")]
        public double? Hole_Tolerance { get; set; }

        /// <summary>
        /// Inverted flags, assembly locations, grip-length increases and slot settings each appear
        /// once for Main and once for Secondary as separate columns. Code that applies a change to
        /// both sides must set both properties.
        /// </summary>
        [Column("Bolt Inverted - Main")]
        public bool Bolt_Inverted___Main { get; set; }

        [Column("Bolt Assembly Location - Main")]
        [StringLength(50)]
        public string Bolt_Assembly_Location___Main { get; set; }

        [Column("Bolt Grip length increase - Main")]
        public double? Bolt_Grip_length_increase___Main { get; set; }

        [Column("Bolt Inverted - Secondary")]
        public bool Bolt_Inverted___Secondary { get; set; }

        [Column("Bolt Assembly Location - Secondary")]
        [StringLength(50)]
        public string Bolt_Assembly_Location___Secondary { get; set; }

        [Column("Bolt Grip length increase - Secondary")]
        public double? Bolt_Grip_length_increase___Secondary { get; set; }

        [Column("Slotted Hole Parts - Main")]
        [StringLength(50)]
        public string Slotted_Hole_Parts___Main { get; set; }

        [Column("Slot Direction - Main")]
        [StringLength(50)]
        public string Slot_Direction___Main { get; set; }

        [Column("Slot Offset - Main")]
        public double? Slot_Offset___Main { get; set; }

        [Column("Slotted Hole Parts - Secondary")]
        [StringLength(50)]
        public string Slotted_Hole_Parts___Secondary { get; set; }

        [Column("Slot Direction - Secondary")]
        [StringLength(50)]
        public string Slot_Direction___Secondary { get; set; }

        [Column("Slot Offset - Secondary")]
        public double? Slot_Offset___Secondary { get; set; }

        [Column("Slot Length")]
        public double? Slot_Length { get; set; }

        [Column("Horizontal Bolts Number per cleat - Main")]
        public int? Horizontal_Bolts_Number_per_cleat___Main { get; set; }

        [Column("Horizontal Bolt centers - Main")]
        public double? Horizontal_Bolt_centers___Main { get; set; }

        [Column("Horizontal Bolt Back mark - Main")]
        public double? Horizontal_Bolt_Back_mark___Main { get; set; }

        /// <summary>
        /// This column name has a hyphen without surrounding spaces, so the property uses a single
        /// underscore before Sec rather than the three used for spaced hyphens.
        /// </summary>
        [Column("Horizontal Bolts Number per cleat-Sec")]
        public int? Horizontal_Bolts_Number_per_cleat_Sec { get; set; }

        [Column("Horizontal Bolt centers - Secondary")]
        public double? Horizontal_Bolt_centers___Secondary { get; set; }

        [Column("Horizontal Bolt Back mark - Secondary")]
        public double? Horizontal_Bolt_Back_mark___Secondary { get; set; }

        /// <summary>
        /// Vertical bolts come in four numbered groups, each with a count and centres. Group 1
        /// carries an Edge1 value where groups 2 to 4 carry a Distance value, so a loop over the
        /// groups cannot treat group 1 like the rest.
        /// </summary>
        [Column("Vertical Bolt Number - Group 1")]
        public int? Vertical_Bolt_Number___Group_1 { get; set; }

        [Column("Vertical Bolt Centers - Group 1")]
        public double? Vertical_Bolt_Centers___Group_1 { get; set; }

        [Column("Vertical Bolt Edge1 - Group 1")]
        public double? Vertical_Bolt_Edge1___Group_1 { get; set; }

        [Column("Vertical Bolt Number - Group 2")]
        public int? Vertical_Bolt_Number___Group_2 { get; set; }

        [Column("Vertical Bolt Centers - Group 2")]
        public double? Vertical_Bolt_Centers___Group_2 { get; set; }

        [Column("Vertical Bolt Distance - Group 2")]
        public double? Vertical_Bolt_Distance___Group_2 { get; set; }

        [Column("Vertical Bolt Number - Group 3")]
        public int? Vertical_Bolt_Number___Group_3 { get; set; }

        [Column("Vertical Bolt Centers - Group 3")]
        public double? Vertical_Bolt_Centers___Group_3 { get; set; }

        [Column("Vertical Bolt Distance - Group 3")]
        public double? Vertical_Bolt_Distance___Group_3 { get; set; }

        [Column("Vertical Bolt Number - Group 4")]
        public int? Vertical_Bolt_Number___Group_4 { get; set; }

        [Column("Vertical Bolt Centers - Group 4")]
        public double? Vertical_Bolt_Centers___Group_4 { get; set; }

        [Column("Vertical Bolt Distance - Group 4")]
        public double? Vertical_Bolt_Distance___Group_4 { get; set; }

        [Column("Bolts Assembly")]
        [StringLength(50)]
        public string Bolts_Assembly { get; set; }

        [Column("Items Material")]
        [StringLength(50)]
        public string Items_Material { get; set; }

        [Column("Items Coating")]
        [StringLength(50)]
        public string Items_Coating { get; set; }

        [Column("Bolts Coating")]
        [StringLength(50)]
        public string Bolts_Coating { get; set; }
    }
}
