/*
 * Holds one row of side-rail settings for a second layout under a caller-assigned short key, with
 * every other value nullable. It repeats the rail count, orientation and spacing columns of
 * RULE_SideRails1 but has no per-column projection or plate fields. Instead it has one set of
 * plate values plus a matching set suffixed on web. Column attributes bind each property to its
 * spaced column name, and the class itself holds no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace CalnoVo.ValvonixRules
{
    // =========================================================================================
    // Class: RULE_SideRails2
    // Description: Defines the data structure for RULE_SideRails2.
    // =========================================================================================
    public class RULE_SideRails2
    {
        // --- Primary Key ---
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        // --- Core Metadata (Strings and Shorts: NULLABLE) ---
        [StringLength(50)] 
        public string? Comment { get; set; }

        // --- Geometric Parameters (Floats: NULLABLE) ---

        [Column("Distance from column")]
        public double? Distance_from_column { get; set; }

        [Column("Gap to columns")]
        public double? Gap_to_columns { get; set; }

        /// <summary>
        /// This is Int16 rather than double, so values must be whole numbers in -32768..32767, and
        /// null leaves the setting unset.
        /// </summary>
        [Column("Orientation of first one")] // Int16
        public Int16? Orientation_of_first_one { get; set; }

        [Column("Change side")] // Int16
        public Int16? Change_side { get; set; }

        [Column("Orientation of rails")] // Int16
        public Int16? Orientation_of_rails { get; set; }

        [Column("Number of side rails")] // Int16
        public Int16? Number_of_side_rails { get; set; }

        [Column("Distance to 1 Side rail")]
        public double? Distance_to_1_Side_rail { get; set; }

        /// <summary>
        /// Each of the five gaps is a separate nullable column, and Number_of_side_rails above is
        /// not checked against how many of them are set.
        /// </summary>
        [Column("Intermediate distance 1-2")]
        public double? Intermediate_distance_1_2 { get; set; }

        [Column("Intermediate distance 2-3")]
        public double? Intermediate_distance_2_3 { get; set; }

        [Column("Intermediate distance 3-4")]
        public double? Intermediate_distance_3_4 { get; set; }

        [Column("Intermediate distance 4-5")]
        public double? Intermediate_distance_4_5 { get; set; }

        [Column("Intermediate distance 5-6")]
        public double? Intermediate_distance_5_6 { get; set; }

        [Column("To end of side rail")]
        public double? To_end_of_side_rail { get; set; }

        [Column("To end of plate")]
        public double? To_end_of_plate { get; set; }

        [Column("Edge distance")]
        public double? Edge_distance { get; set; }

        [Column("Intermediate distance")]
        public double? Intermediate_distance { get; set; }

        [Column("Plate thickness")]
        public double? Plate_thickness { get; set; }

        /// <summary>
        /// The on web group mirrors the five fields above it one for one, with the same types. Each
        /// pair maps to separate columns, so setting one leaves the other null.
        /// </summary>
        [Column("To end of side rail on web")]
        public double? To_end_of_side_rail_on_web { get; set; }

        [Column("To end of plate on web")]
        public double? To_end_of_plate_on_web { get; set; }

        [Column("Edge distance on web")]
        public double? Edge_distance_on_web { get; set; }

        [Column("Intermediate distance on web")]
        public double? Intermediate_distance_on_web { get; set; }

        [Column("Plate thickness on web")]
        public double? Plate_thickness_on_web { get; set; }

        // --- Material Properties (NULLABLE) ---

        [Column("Bolt diameter")]
        public double? Bolt_diameter { get; set; }

        /// <summary>
        /// There is no Column attribute here, so the property name is the column name, and
        /// validation rejects text longer than 50 characters.
        /// </summary>
        [StringLength(50)] 
        public string? Standard { get; set; }

        [StringLength(50)] 
        public string? Grade { get; set; }

        [StringLength(50)] 
        public string? Set { get; set; }

        [Column("Weld size")]
        public double? Weld_size { get; set; }

        [StringLength(50)] 
        public string? Owner { get; set; }
    }
}
