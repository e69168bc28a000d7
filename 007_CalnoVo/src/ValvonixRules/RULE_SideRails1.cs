/*
 * Holds one row of side-rail settings under a primary key that the caller must assign, with every
 * other value nullable so that a row can leave any setting blank. Data annotations bind each
 * property to a stored column: Column gives the exact column name, often with spaces, and
 * StringLength caps text at 50 characters. The class has no methods or logic, so reading, checking
 * and using the values happen wherever instances are loaded.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace CalnoVo.ValvonixRules
{
    // =========================================================================================
    // Class: RULE_SideRails1
    // Description: Defines the data structure for RULE_SideRails1.
    // =========================================================================================
    public class RULE_SideRails1
    {
        // --- Primary Key ---
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        // --- Core Metadata (Strings and Shorts: NULLABLE) ---
        [StringLength(50)]
        public string? Comment { get; set; }

        // --- Geometric Parameters (Floats: NULLABLE) ---

        [Column("Projection 1 column")]
        public double? Projection_1_column { get; set; }

        [Column("Projection last column")]
        public double? Projection_last_column { get; set; }

        [Column("Distance from column")]
        public double? Distance_from_column { get; set; }

        [Column("Gap to columns")]
        public double? Gap_to_columns { get; set; }

        /// <summary>
        /// Stored as a nullable 16-bit integer rather than a double, so any coded value must be a
        /// whole number in -32768..32767, and null means the row sets none.
        /// </summary>
        [Column("Orientation of first one")] // Int16
        public Int16? Orientation_of_first_one { get; set; }

        [Column("Change side")] // Int16
        public Int16? Change_side { get; set; }

        [Column("Orientation of rails")] // Int16
        public Int16? Orientation_of_rails { get; set; }

        /// <summary>
        /// Nothing in this class ties this count to how many of the Intermediate_distance fields
        /// below are filled in, so a row may set any mix of them.
        /// </summary>
        [Column("Number of side rails")] // Int16
        public Int16? Number_of_side_rails { get; set; }

        [Column("Distance to 1 Side rail")]
        public double? Distance_to_1_Side_rail { get; set; }

        /// <summary>
        /// The five gap fields run from 1-2 up to 5-6, and each is its own nullable column, so a
        /// reader must check HasValue on each one before using it.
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

        [Column("Plate width first col")]
        public double? Plate_width_first_col { get; set; }

        [Column("Edge distance first col")]
        public double? Edge_distance_first_col { get; set; }

        [Column("Distance from first column")]
        public double? Distance_from_first_column { get; set; }

        [Column("Intermediate distance first col")]
        public double? Intermediate_distance_first_col { get; set; }

        [Column("Distance at end first col")]
        public double? Distance_at_end_first_col { get; set; }

        [Column("Plate thickness first col")]
        public double? Plate_thickness_first_col { get; set; }

        [Column("Edge distance middle col")]
        public double? Edge_distance_middle_col { get; set; }

        /// <summary>
        /// Unlike the first col and last col fields around it, this name has no column qualifier,
        /// and the mapping depends on this exact column string.
        /// </summary>
        [Column("Intermediate distance 4")]
        public double? Intermediate_distance_4 { get; set; }

        [Column("Distance from middle column")]
        public double? Distance_from_middle_column { get; set; }

        [Column("Intermediate distance 6")]
        public double? Intermediate_distance_6 { get; set; }

        [Column("Distance at end middle col")]
        public double? Distance_at_end_middle_col { get; set; }

        [Column("Plate thickness middle col")]
        public double? Plate_thickness_middle_col { get; set; }

        [Column("Plate width last col")]
        public double? Plate_width_last_col { get; set; }

        [Column("Edge distance last col")]
        public double? Edge_distance_last_col { get; set; }

        /// <summary>
        /// The column name has two spaces between from and last, and the property carries a double
        /// underscore to match it; the mapping uses the string as written, so removing a space
        /// would point at a different column.
        /// </summary>
        [Column("Distance from  last column")]
        public double? Distance_from__last_column { get; set; }

        [Column("Intermediate distance last col")]
        public double? Intermediate_distance_last_col { get; set; }

        [Column("Distance at end last col")]
        public double? Distance_at_end_last_col { get; set; }

        [Column("Plate thickness last col")]
        public double? Plate_thickness_last_col { get; set; }

        // --- Material Properties (NULLABLE) ---

        [Column("Bolt diameter")]
        public double? Bolt_diameter { get; set; }

        /// <summary>
        /// Standard, Grade, Set and Owner have no Column attribute, so the property name itself
        /// serves as the column name, and StringLength(50) makes validation reject any longer text.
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
