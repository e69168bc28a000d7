/*
 * Maps one three-beam gusset-plate rule row to storage: a caller-assigned short key, a comment,
 * three section names and nullable plate, projection, shortening, weld, gap and flange values.
 * Properties ending in 2 or 3 come in matched sets, one per suffix, each bound through a Column
 * attribute to a stored name with spaces.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_GussetPlate3
    {
        /// <summary>
        ///  keyword to indicate the component to be modified according to the Rule
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public short Key { get; set; }


        /// <summary>
        /// User comment to Rule
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Beam1 { get; set; }

        [StringLength(128)]
        public string? Beam2 { get; set; }

        /// <summary>
        /// Beam3 accepts at most 32 characters under validation, against 128 for Beam1 and Beam2.
        /// </summary>
        [StringLength(32)]
        public string? Beam3 { get; set; }

        [Column("Plate Thickness")]
        public double? Plate_Thickness { get; set; }

        public double? Projection1 { get; set; }

        public double? Projection2 { get; set; }

        public double? Projection3 { get; set; }

        [Column("Plate length")]
        public double? Plate_length { get; set; }

        [Column("Plate width")]
        public double? Plate_width { get; set; }

        [Column("Size of corner finish")]
        public double? Size_of_corner_finish { get; set; }

        /// <summary>
        /// Stored names such as "Beam 2 shortening" contain spaces, so the Column attribute is what
        /// links them, and each space becomes an underscore in the property name.
        /// </summary>
        [Column("Beam 2 shortening")]
        public double? Beam_2_shortening { get; set; }

        [Column("Beam 3 shortening")]
        public double? Beam_3_shortening { get; set; }

        [Column("Weld length 2")]
        public double? Weld_length_2 { get; set; }

        [Column("Weld length 3")]
        public double? Weld_length_3 { get; set; }

        [Column("Gap at beam end")]
        public double? Gap_at_beam_end { get; set; }

        [Column("Gap to flange 2")]
        public double? Gap_to_flange_2 { get; set; }

        [Column("Gap to flange 3")]
        public double? Gap_to_flange_3 { get; set; }

        /// <summary>
        /// Only one Beam1 - plate value is kept in this class, and its hyphen and surrounding
        /// spaces become three underscores.
        /// </summary>
        [Column("Beam1 - plate")]
        public double? Beam1___plate { get; set; }

        [Column("Upper flange 2")]
        public double? Upper_flange_2 { get; set; }

        [Column("Lower flange 2")]
        public double? Lower_flange_2 { get; set; }

        [Column("Upper flange 3")]
        public double? Upper_flange_3 { get; set; }

        [Column("Lower flange 3")]
        public double? Lower_flange_3 { get; set; }
    }
}
