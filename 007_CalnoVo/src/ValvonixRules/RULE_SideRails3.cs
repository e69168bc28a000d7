/*
 * Holds one row of side-rail settings for a third layout under a caller-assigned short key, with
 * every other value nullable. It keeps the shared rail count, orientation and spacing columns. In
 * place of plate thickness and on-web values it holds a text section field and a few distances.
 * Column attributes fix each stored column name, and the class contains no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace CalnoVo.ValvonixRules
{
    // =========================================================================================
    // Class: RULE_SideRails3
    // Description: Defines the data structure for RULE_SideRails3.
    // It has 'Angle_section' and 'Extension_from_column' instead of 
    // 'To_end_of_plate_on_web', 'Edge_distance_on_web', etc.
    // =========================================================================================
    public class RULE_SideRails3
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
        /// This is a whole-number code in a nullable Int16, so values outside -32768..32767 cannot
        /// be stored.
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

        // Angle section is a string
        [Column("Angle section")]
        [StringLength(50)]
        public string? Angle_section { get; set; }

        /// <summary>
        /// Angle_section above carries a 50-character limit as well as its column name, while these
        /// distances stay nullable doubles with no range checks.
        /// </summary>
        [Column("To end of side rail")]
        public double? To_end_of_side_rail { get; set; }

        [Column("Edge distance")]
        public double? Edge_distance { get; set; }

        [Column("Intermediate distance")]
        public double? Intermediate_distance { get; set; }

        /// <summary>
        /// Like every field except the key, this one may be null, so a reader must test HasValue
        /// before doing arithmetic on it.
        /// </summary>
        [Column("Extension from column")]
        public double? Extension_from_column { get; set; }
        
        // --- Material Properties (NULLABLE) ---

        [Column("Bolt diameter")]
        public double? Bolt_diameter { get; set; }

        [StringLength(50)] 
        public string? Standard { get; set; }

        [StringLength(50)] 
        public string? Grade { get; set; }

        [StringLength(50)] 
        public string? Set { get; set; }

        [Column("Weld size")]
        public double? Weld_size { get; set; }

        /// <summary>
        /// Owner, like Standard, Grade and Set, maps by its property name and is capped at 50
        /// characters by StringLength.
        /// </summary>
        [StringLength(50)] 
        public string? Owner { get; set; }
    }
}
