/*
 * Holds one row of base-plate detailing settings from a mapped table, with each property bound to
 * a named column through attributes; the class carries data only and has no behaviour. String
 * members hold choices such as setout, direction, bolt type and finishes, double? members hold
 * dimensions, and the integer members hold counts and other whole-number settings. Any nullable
 * member comes back empty when its column holds NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    /// <summary>
    /// Property names are the column names with each character not allowed in an identifier turned
    /// into an underscore, so "Setout (for edge type)" becomes Setout__for_edge_type_ (space, "("
    /// and ")" each become "_"); the Column attribute, not the property name, fixes which column is
    /// read, so a property can be renamed but its quoted string must stay exactly as the table
    /// spells it.
    /// </summary>
    public class UK1_DFT_BasePlate
    {
        /// <summary>
        /// KEY has no Column attribute, so it maps to a column of the same name; despite its name
        /// it is not the primary key.
        /// </summary>
        [StringLength(255)]
        public string KEY { get; set; }
        /// <summary>
        /// The primary key is the Country/Standard column, so rows are told apart by this value and
        /// a lookup for one standard resolves to at most one row.
        /// </summary>
        [StringLength(255), Key]
        [Column("Country/Standard")]
        public string Country_Standard { get; set; }
        [StringLength(255)]
        [Column("Setout (for edge type)")]
        public string Setout__for_edge_type_ { get; set; }
        [StringLength(255)]
        [Column("Setout(for mid type)")]
        public string Setout_for_mid_type_ { get; set; }
        [StringLength(255)]
        [Column("Base plate direction")]
        public string Base_plate_direction { get; set; }
        [Column("Offset- along member direction")]
        public double? Offset__along_member_direction { get; set; }
        [Column("Base plate thickness")]
        public double? Base_plate_thickness { get; set; }
        [Column("Top projection")]
        public double? Top_projection { get; set; }
        /// <summary>
        /// Stored as a 32-bit integer rather than a bool, so callers compare it with a number; null
        /// means the column is empty.
        /// </summary>
        [Column("Holes only")]
        public Int32? Holes_only { get; set; }
        [Column("Bolt size (diameter)")]
        public double? Bolt_size__diameter_ { get; set; }
        [StringLength(255)]
        [Column("Bolt type")]
        public string Bolt_type { get; set; }
        [StringLength(50)]
        [Column("Bolt grade")]
        public string Bolt_grade { get; set; }
        [Column("Bolt length")]
        public double? Bolt_length { get; set; }
        [Column("Hole tolerance")]
        public double? Hole_tolerance { get; set; }
        /// <summary>
        /// Bolt counts use Int16, so they hold at most 32767.
        /// </summary>
        [Column("Number of horizontal bolts")]
        public Int16? Number_of_horizontal_bolts { get; set; }
        [Column("Horizontal pitch")]
        public double? Horizontal_pitch { get; set; }
        [Column("Horizontal edge distance - 1")]
        public double? Horizontal_edge_distance___1 { get; set; }
        [Column("Horizontal edge distance - 2")]
        public double? Horizontal_edge_distance___2 { get; set; }
        [StringLength(255)]
        [Column("Relative horizontal position")]
        public string Relative_horizontal_position { get; set; }
        [Column("Relative offset in horizontal direction")]
        public double? Relative_offset_in_horizontal_direction { get; set; }
        [Column("Number of vertical bolts")]
        public Int16? Number_of_vertical_bolts { get; set; }
        [Column("Vertical pitch - 1")]
        public double? Vertical_pitch___1 { get; set; }
        [Column("Vertical edge distance - 1")]
        public double? Vertical_edge_distance___1 { get; set; }
        [Column("Vertical edge distance - 2")]
        public double? Vertical_edge_distance___2 { get; set; }
        [Column("Relative offset in vertical direction")]
        public double? Relative_offset_in_vertical_direction { get; set; }
        [Column("Presence of bolt group - 2")]
        public Int16? Presence_of_bolt_group___2 { get; set; }
        [Column("Distance between bolt group 2 and 1")]
        public double? Distance_between_bolt_group_2_and_1 { get; set; }
        [Column("Presence of bolt group - 3")]
        public Int16? Presence_of_bolt_group___3 { get; set; }
        [Column("Distance between bolt group 3 and 2")]
        public double? Distance_between_bolt_group_3_and_2 { get; set; }
        /// <summary>
        /// The column name has two spaces between "vertical" and "bolts", which shows up as the
        /// double underscore in the property name; the attribute string must keep both spaces to
        /// match.
        /// </summary>
        [Column("Number of vertical  bolts in group 2")]
        public Int16? Number_of_vertical__bolts_in_group_2 { get; set; }
        [Column("Vertical pitch for group 2")]
        public double? Vertical_pitch_for_group_2 { get; set; }
        [Column("Gap between group 1 and 2")]
        public double? Gap_between_group_1_and_2 { get; set; }
        [Column("Number of vertical  bolts in group 3")]
        public Int16? Number_of_vertical__bolts_in_group_3 { get; set; }
        [Column("Vertical pitch for group 3")]
        public double? Vertical_pitch_for_group_3 { get; set; }
        [Column("Gap between group 2 and 3")]
        public double? Gap_between_group_2_and_3 { get; set; }
        [Column("Weld size for web")]
        public double? Weld_size_for_web { get; set; }
        [Column("Weld size for top flange")]
        public double? Weld_size_for_top_flange { get; set; }
        [Column("Weld size for bottom flange")]
        public double? Weld_size_for_bottom_flange { get; set; }
        [StringLength(255)]
        [Column("Bolt assembly")]
        public string Bolt_assembly { get; set; }
        [StringLength(50)]
        [Column("Base plate material")]
        public string Base_plate_material { get; set; }
        [StringLength(50)]
        [Column("Base plate coating")]
        public string Base_plate_coating { get; set; }
        [StringLength(50)]
        [Column("Foundation bolt coating")]
        public string Foundation_bolt_coating { get; set; }
    }
}
