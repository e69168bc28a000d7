/*
 * Holds one row of double angle cleat settings from a mapped table, covering cleat sizes and
 * clearances, notching details, bolt and slot layout on the main and secondary sides, welds and
 * finishes. Many properties come in parallel sets, with 1 and 2 suffixes for the two cleats or
 * details and Main and Sec suffixes for the two connected members, so a change to one side often
 * has a matching member on the other to review. The class is plain data with no behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class UK1_DFT_DoubleAngleCleat
    {
        /// <summary>
        /// The primary key is Key, limited to 255 characters; Country/Standard is an ordinary
        /// column here.
        /// </summary>
        [StringLength(255), Key]
        public string Key { get; set; }
        [StringLength(255)]
        [Column("Country/Standard")]
        public string Country_Standard { get; set; }
        [StringLength(255)]
        [Column("Setout Edge")]
        public string Setout_Edge { get; set; }
        [StringLength(255)]
        [Column("Setout Middle")]
        public string Setout_Middle { get; set; }
        [Column("Cleat Clearance to Main1")]
        public float? Cleat_Clearance_to_Main1 { get; set; }
        /// <summary>
        /// The column name spells "Cleatance" for the secondary clearances and the property names
        /// repeat it; the quoted strings must stay as written to bind the columns.
        /// </summary>
        [Column("Cleat Cleatance to Secondary1")]
        public float? Cleat_Cleatance_to_Secondary1 { get; set; }
        [Column("Cleat Clearance to Main2")]
        public float? Cleat_Clearance_to_Main2 { get; set; }
        [Column("Cleat Cleatance to Secondary2")]
        public float? Cleat_Cleatance_to_Secondary2 { get; set; }
        /// <summary>
        /// Auto_Notching is a plain bool, so it always holds true or false and defaults to false on
        /// a new instance, unlike the nullable members around it.
        /// </summary>
        [Column("Auto Notching")]
        public bool Auto_Notching { get; set; }
        /// <summary>
        /// Angle cleat sizes are stored as text up to 50 characters, so a size is read as a string
        /// and not as a dimension.
        /// </summary>
        [StringLength(50)]
        [Column("Angle Cleat Size1")]
        public string Angle_Cleat_Size1 { get; set; }
        [Column("Angle Length1")]
        public float? Angle_Length1 { get; set; }
        [StringLength(50)]
        [Column("Angle Cleat Size2")]
        public string Angle_Cleat_Size2 { get; set; }
        [Column("Angle Length2")]
        public float? Angle_Length2 { get; set; }
        [StringLength(50)]
        [Column("Angle Cleat Placing")]
        public string Angle_Cleat_Placing { get; set; }
        [Column("Angle Cleat Top Projection")]
        public float? Angle_Cleat_Top_Projection { get; set; }
        [Column("Secondary Member cutback1")]
        public float? Secondary_Member_cutback1 { get; set; }
        /// <summary>
        /// Only cleat 2 has a vertical offset column; this record has no Cleat1 counterpart.
        /// </summary>
        [Column("Vertical  Offset - Cleat2")]
        public float? Vertical__Offset___Cleat2 { get; set; }
        [Column("Secondary Member cutback2")]
        public float? Secondary_Member_cutback2 { get; set; }
        [StringLength(50)]
        [Column("Cleat Long Leg1")]
        public string Cleat_Long_Leg1 { get; set; }
        [StringLength(50)]
        [Column("Cleat Long Leg2")]
        public string Cleat_Long_Leg2 { get; set; }
        /// <summary>
        /// Each of the two details has a top type and a bottom type with their own depths, while
        /// length and side are shared by top and bottom, giving six values per detail.
        /// </summary>
        [StringLength(50)]
        [Column("Top Detail1 Type")]
        public string Top_Detail1_Type { get; set; }
        [StringLength(50)]
        [Column("Bottom Detail1 Type")]
        public string Bottom_Detail1_Type { get; set; }
        [Column("Top Detail1 - Depth")]
        public float? Top_Detail1___Depth { get; set; }
        [Column("Bottom Detail1 - Depth")]
        public float? Bottom_Detail1___Depth { get; set; }
        [Column("Top Bottom Detail1 - Length")]
        public float? Top_Bottom_Detail1___Length { get; set; }
        [StringLength(50)]
        [Column("Top Bottom Detail1 - Side")]
        public string Top_Bottom_Detail1___Side { get; set; }
        [StringLength(50)]
        [Column("Top Detail2 Type")]
        public string Top_Detail2_Type { get; set; }
        [StringLength(50)]
        [Column("Bottom Detail2 Type")]
        public string Bottom_Detail2_Type { get; set; }
        [Column("Top Detail2 - Depth")]
        public float? Top_Detail2___Depth { get; set; }
        [Column("Bottom Detail2 - Depth")]
        public float? Bottom_Detail2___Depth { get; set; }
        [Column("Top Bottom Detail2 - Length")]
        public float? Top_Bottom_Detail2___Length { get; set; }
        [StringLength(50)]
        [Column("Top Bottom Detail2 - Side")]
        public string Top_Bottom_Detail2___Side { get; set; }
        [Column("Bolt Diameter")]
        public float? Bolt_Diameter { get; set; }
        [StringLength(50)]
        [Column("Bolt Type")]
        public string Bolt_Type { get; set; }
        [StringLength(50)]
        [Column("Bolt Grade")]
        public string Bolt_Grade { get; set; }
        [Column("Hole Tolerance")]
        public float? Hole_Tolerance { get; set; }
        /// <summary>
        /// Weld, BoltLocMain, BoltLocSec and BoltAssy have no Column attribute, so each binds to a
        /// column spelled like the property, capped at 50 characters.
        /// </summary>
        [StringLength(50)]
        public string Weld { get; set; }
        /// <summary>
        /// Weld type here is a 32-bit int, where the cranked-beam record uses a 16-bit value for
        /// its weld type.
        /// </summary>
        [Column("Weld Type")]
        public int? Weld_Type { get; set; }
        [Column("Weld Size")]
        public float? Weld_Size { get; set; }
        /// <summary>
        /// Slot settings are given once for the main member and once for the secondary member, each
        /// with parts, direction and offset, while Slot_Length is shared by both.
        /// </summary>
        [StringLength(50)]
        [Column("Slotted Hole Parts - Main")]
        public string Slotted_Hole_Parts___Main { get; set; }
        [StringLength(50)]
        [Column("Slot Direction - Main")]
        public string Slot_Direction___Main { get; set; }
        [Column("Slot Offset - Main")]
        public float? Slot_Offset___Main { get; set; }
        [StringLength(50)]
        [Column("Slotted Hole Parts - Secondary")]
        public string Slotted_Hole_Parts___Secondary { get; set; }
        [StringLength(50)]
        [Column("Slot Direction - Secondary")]
        public string Slot_Direction___Secondary { get; set; }
        [Column("Slot Offset - Secondary")]
        public float? Slot_Offset___Secondary { get; set; }
        [Column("Slot Length")]
        public float? Slot_Length { get; set; }
        /// <summary>
        /// Horizontal bolts per cleat have a count, centres and back mark for each side; this
        /// column name shortens to "Sec" where the next two spell out "Secondary", so the attribute
        /// strings are not uniform and must be copied exactly.
        /// </summary>
        [Column("Horizontal Bolts Number per cleat - Main")]
        public int? Horizontal_Bolts_Number_per_cleat___Main { get; set; }
        [Column("Horizontal Bolt centers - Main")]
        public float? Horizontal_Bolt_centers___Main { get; set; }
        [Column("Horizontal Bolt Back mark - Main")]
        public float? Horizontal_Bolt_Back_mark___Main { get; set; }
        [Column("Horizontal Bolts Number per cleat - Sec")]
        public int? Horizontal_Bolts_Number_per_cleat___Sec { get; set; }
        [Column("Horizontal Bolt centers - Secondary")]
        public float? Horizontal_Bolt_centers___Secondary { get; set; }
        [Column("Horizontal Bolt Back mark - Secondary")]
        public float? Horizontal_Bolt_Back_mark___Secondary { get; set; }
        /// <summary>
        /// Vertical bolts on each side form two groups: group 1 is placed by an edge distance and
        /// group 2 by a distance, each with a count and centres.
        /// </summary>
        [Column("Vertical Bolt Number Main - Group 1")]
        public int? Vertical_Bolt_Number_Main___Group_1 { get; set; }
        [Column("Vertical Bolt Centers Main - Group 1")]
        public float? Vertical_Bolt_Centers_Main___Group_1 { get; set; }
        [Column("Vertical Bolt Edge1 Main - Group 1")]
        public float? Vertical_Bolt_Edge1_Main___Group_1 { get; set; }
        [Column("Vertical Bolt Number Main - Group 2")]
        public int? Vertical_Bolt_Number_Main___Group_2 { get; set; }
        [Column("Vertical Bolt Centers Main - Group 2")]
        public float? Vertical_Bolt_Centers_Main___Group_2 { get; set; }
        [Column("Vertical Bolt Distance Main - Group 2")]
        public float? Vertical_Bolt_Distance_Main___Group_2 { get; set; }
        [StringLength(50)]
        public string BoltLocMain { get; set; }
        [Column("Vertical Bolt Number Sec - Group 1")]
        public int? Vertical_Bolt_Number_Sec___Group_1 { get; set; }
        [Column("Vertical Bolt Centers Sec - Group 1")]
        public float? Vertical_Bolt_Centers_Sec___Group_1 { get; set; }
        [Column("Vertical Bolt Edge1 Sec - Group 1")]
        public float? Vertical_Bolt_Edge1_Sec___Group_1 { get; set; }
        [Column("Vertical Bolt Number Sec - Group 2")]
        public int? Vertical_Bolt_Number_Sec___Group_2 { get; set; }
        [Column("Vertical Bolt Centers Sec - Group 2")]
        public float? Vertical_Bolt_Centers_Sec___Group_2 { get; set; }
        [Column("Vertical Bolt Distance Sec - Group 2")]
        public float? Vertical_Bolt_Distance_Sec___Group_2 { get; set; }
        [StringLength(50)]
        public string BoltLocSec { get; set; }
        [StringLength(50)]
        public string BoltAssy { get; set; }
        /// <summary>
        /// Item_Material and Item_Coating carry a nullable annotation while Bolts_Coating does not,
        /// and their length limits differ too, 255 against 50.
        /// </summary>
        [StringLength(255)]
        [Column("Item Material")]
        public string? Item_Material { get; set; }
        [StringLength(255)]
        [Column("Item Coating")]
        public string? Item_Coating { get; set; }
        [StringLength(50)]
        [Column("Bolts Coating")]
        public string Bolts_Coating { get; set; }
    }
}
