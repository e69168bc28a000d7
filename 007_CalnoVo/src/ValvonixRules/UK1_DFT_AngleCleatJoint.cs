/*
 * Describes one stored record of angle-cleat joint settings as a plain property class. [Column]
 * gives each stored column name that has spaces, slashes or hyphens, and [Key] marks Key as the
 * identity. The column names are the same as RUS_AngleConn_Def's, but every fractional value is
 * float? rather than double?, and several text caps are 255 instead of 50. Moving values between
 * the two types therefore needs an explicit narrowing cast one way and a length check the other.
 * There is no behaviour, state or call order beyond getting and setting properties.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// float keeps about seven significant digits, so a dimension such as 1234.5678 comes back
    /// close to, but not exactly, that value. Compare these lengths with a tolerance rather than
    /// ==, and cast explicitly when assigning a double.
    /// </summary>
    public class UK1_DFT_AngleCleatJoint
    {
        /// <summary>
        /// Key, Country_Standard, Setout_Edge and Setout_Middle allow 255 characters, against 50
        /// for most other text here. A value that fits these may be too long for a 50-character
        /// field.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        [Column("Country/Standard")]
        [StringLength(255)]
        public string Country_Standard { get; set; }

        [Column("Setout Edge")]
        [StringLength(255)]
        public string Setout_Edge { get; set; }

        [Column("Setout Middle")]
        [StringLength(255)]
        public string Setout_Middle { get; set; }

        /// <summary>
        /// Column strings are matched exactly as written, so the spelling in each attribute, not
        /// the property name, decides which stored column is read. A nullable float reads an empty
        /// cell as null rather than zero.
        /// </summary>
        [Column("Cleat Clearance to Main")]
        public float? Cleat_Clearance_to_Main { get; set; }

        [Column("Cleat Cleatance to Secondary")]
        public float? Cleat_Cleatance_to_Secondary { get; set; }

        /// <summary>
        /// bool is not nullable, so this flag always has a value, false on a new instance until it
        /// is set.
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
        public float? Angle_Length { get; set; }

        [StringLength(50)]
        public string Weld { get; set; }

        [Column("Weld Type")]
        public int? Weld_Type { get; set; }

        [Column("Weld Size")]
        public float? Weld_Size { get; set; }

        [Column("Angle Cleat Placing")]
        [StringLength(50)]
        public string Angle_Cleat_Placing { get; set; }

        [Column("Angle Cleat Top Projection")]
        public float? Angle_Cleat_Top_Projection { get; set; }

        [Column("Secondary Member cutback")]
        public float? Secondary_Member_cutback { get; set; }

        [Column("Top Detail Type")]
        [StringLength(50)]
        public string Top_Detail_Type { get; set; }

        [Column("Bottom Detail Type")]
        [StringLength(50)]
        public string Bottom_Detail_Type { get; set; }

        [Column("Top Detail - Depth")]
        public float? Top_Detail___Depth { get; set; }

        [Column("Top Detail - Length")]
        public float? Top_Detail___Length { get; set; }

        [Column("Top Detail - Side")]
        [StringLength(50)]
        public string Top_Detail___Side { get; set; }

        /// <summary>
        /// Spaced hyphens in column names become three underscores in the property: "Bottom Detail
        /// - Depth" maps to Bottom_Detail___Depth.
        /// </summary>
        [Column("Bottom Detail - Depth")]
        public float? Bottom_Detail___Depth { get; set; }

        [Column("Bottom Detail - Length")]
        public float? Bottom_Detail___Length { get; set; }

        [Column("Bottom Detail - Side")]
        [StringLength(50)]
        public string Bottom_Detail___Side { get; set; }

        [Column("Bolt Diameter")]
        public float? Bolt_Diameter { get; set; }

        [Column("Bolt Type")]
        [StringLength(50)]
        public string Bolt_Type { get; set; }

        [Column("Bolt Grade")]
        [StringLength(50)]
        public string Bolt_Grade { get; set; }

        [Column("Hole Tolerance")]
        public float? Hole_Tolerance { get; set; }

        [Column("Bolt Inverted - Main")]
        public bool Bolt_Inverted___Main { get; set; }

        [Column("Bolt Assembly Location - Main")]
        [StringLength(50)]
        public string Bolt_Assembly_Location___Main { get; set; }

        [Column("Bolt Grip length increase - Main")]
        public float? Bolt_Grip_length_increase___Main { get; set; }

        [Column("Bolt Inverted - Secondary")]
        public bool Bolt_Inverted___Secondary { get; set; }

        [Column("Bolt Assembly Location - Secondary")]
        [StringLength(50)]
        public string Bolt_Assembly_Location___Secondary { get; set; }

        [Column("Bolt Grip length increase - Secondary")]
        public float? Bolt_Grip_length_increase___Secondary { get; set; }

        [Column("Slotted Hole Parts - Main")]
        [StringLength(50)]
        public string Slotted_Hole_Parts___Main { get; set; }

        [Column("Slot Direction - Main")]
        [StringLength(50)]
        public string Slot_Direction___Main { get; set; }

        [Column("Slot Offset - Main")]
        public float? Slot_Offset___Main { get; set; }

        [Column("Slotted Hole Parts - Secondary")]
        [StringLength(50)]
        public string Slotted_Hole_Parts___Secondary { get; set; }

        [Column("Slot Direction - Secondary")]
        [StringLength(50)]
        public string Slot_Direction___Secondary { get; set; }

        [Column("Slot Offset - Secondary")]
        public float? Slot_Offset___Secondary { get; set; }

        [Column("Slot Length")]
        public float? Slot_Length { get; set; }

        /// <summary>
        /// Bolt counts stay int? while spacings and back marks are float?, so a count may be
        /// missing independently of its spacing and needs its own null check.
        /// </summary>
        [Column("Horizontal Bolts Number per cleat - Main")]
        public int? Horizontal_Bolts_Number_per_cleat___Main { get; set; }

        [Column("Horizontal Bolt centers - Main")]
        public float? Horizontal_Bolt_centers___Main { get; set; }

        [Column("Horizontal Bolt Back mark - Main")]
        public float? Horizontal_Bolt_Back_mark___Main { get; set; }

        /// <summary>
        /// The column name has an unspaced hyphen, so the property uses one underscore before Sec
        /// instead of three.
        /// </summary>
        [Column("Horizontal Bolts Number per cleat-Sec")]
        public int? Horizontal_Bolts_Number_per_cleat_Sec { get; set; }

        [Column("Horizontal Bolt centers - Secondary")]
        public float? Horizontal_Bolt_centers___Secondary { get; set; }

        [Column("Horizontal Bolt Back mark - Secondary")]
        public float? Horizontal_Bolt_Back_mark___Secondary { get; set; }

        /// <summary>
        /// Vertical bolts form four numbered groups, each with a count and centres. Group 1 has an
        /// Edge1 value where groups 2 to 4 have a Distance value, so group 1 must be handled apart
        /// from the others.
        /// </summary>
        [Column("Vertical Bolt Number - Group 1")]
        public int? Vertical_Bolt_Number___Group_1 { get; set; }

        [Column("Vertical Bolt Centers - Group 1")]
        public float? Vertical_Bolt_Centers___Group_1 { get; set; }

        [Column("Vertical Bolt Edge1 - Group 1")]
        public float? Vertical_Bolt_Edge1___Group_1 { get; set; }

        [Column("Vertical Bolt Number - Group 2")]
        public int? Vertical_Bolt_Number___Group_2 { get; set; }

        [Column("Vertical Bolt Centers - Group 2")]
        public float? Vertical_Bolt_Centers___Group_2 { get; set; }

        [Column("Vertical Bolt Distance - Group 2")]
        public float? Vertical_Bolt_Distance___Group_2 { get; set; }

        [Column("Vertical Bolt Number - Group 3")]
        public int? Vertical_Bolt_Number___Group_3 { get; set; }

        [Column("Vertical Bolt Centers - Group 3")]
        public float? Vertical_Bolt_Centers___Group_3 { get; set; }

        [Column("Vertical Bolt Distance - Group 3")]
        public float? Vertical_Bolt_Distance___Group_3 { get; set; }

        [Column("Vertical Bolt Number - Group 4")]
        public int? Vertical_Bolt_Number___Group_4 { get; set; }

        [Column("Vertical Bolt Centers - Group 4")]
        public float? Vertical_Bolt_Centers___Group_4 { get; set; }

        [Column("Vertical Bolt Distance - Group 4")]
        public float? Vertical_Bolt_Distance___Group_4 { get; set; }

        [Column("Bolts Assembly")]
        [StringLength(50)]
        public string Bolts_Assembly { get; set; }

        /// <summary>
        /// Items Material and Items Coating allow 255 characters while Bolts Coating below allows
        /// 50, so these values do not share one length limit.
        /// </summary>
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
}
