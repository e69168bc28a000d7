/*
 * Represents one gusset-plate rule row with a single beam section and a diagonal section. It is
 * keyed by a short that the database does not generate, so each new row needs a unique key set
 * before saving. Every numeric parameter is nullable, so a missing value stays null rather than
 * becoming zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_GussetPlate2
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

        [StringLength(50)]
        public string? DiagBeam { get; set; }

        /// <summary>
        /// The Column attribute ties this property to the stored name containing a space, and the
        /// property name just swaps that space for an underscore.
        /// </summary>
        [Column("Plate Thickness")]
        public double? Plate_Thickness { get; set; }

        public double? Projection1 { get; set; }

        public double? Projection2 { get; set; }

        public double? Length1 { get; set; }

        public double? Length2 { get; set; }

        [Column("Beam shortening")]
        public double? Beam_shortening { get; set; }

        [Column("Weld length")]
        public double? Weld_length { get; set; }

        [Column("Gap at beam end")]
        public double? Gap_at_beam_end { get; set; }

        [Column("Gap to flange")]
        public double? Gap_to_flange { get; set; }

        /// <summary>
        /// Corner finish is held as a short, unlike the double-valued size that follows.
        /// </summary>
        [Column("Corner finish")]
        public short? Corner_finish { get; set; }

        [Column("Size of corner finish")]
        public double? Size_of_corner_finish { get; set; }

        [Column("Beam1 - plate")]
        public double? Beam1___plate { get; set; }

        [Column("Beam2 - plate")]
        public double? Beam2___plate { get; set; }

        [Column("Upper flange")]
        public double? Upper_flange { get; set; }

        [Column("Lower flange")]
        public double? Lower_flange { get; set; }
    }
}
