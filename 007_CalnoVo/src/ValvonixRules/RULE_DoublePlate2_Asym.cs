/*
 * Holds one table row as a plain class, with every field except the key nullable, so a missing
 * cell reads back as null. Its columns are two plates, each with four overdistances followed by a
 * thickness, a single bolt diameter, and four groups that each pair two displacements, two bolt
 * counts and two distances. The annotations fix the key, the text lengths and the column names,
 * and there is no other behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    public class RULE_DoublePlate2_Asym
    {
        /// <summary>
        /// The key is a short that the database never generates. The code that creates a row must
        /// pick a unique value in -32768 to 32767.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// The real column name is Tie-Beam, and a hyphen is not allowed in a C# name. The numbered
        /// columns below are mapped the same way, for example Distance2-1 to Distance2_1.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        [Column("Overdistance1-1")]
        public double? Overdistance1_1 { get; set; }

        [Column("Overdistance1-2")]
        public double? Overdistance1_2 { get; set; }

        [Column("Overdistance1-3")]
        public double? Overdistance1_3 { get; set; }

        [Column("Overdistance1-4")]
        public double? Overdistance1_4 { get; set; }

        /// <summary>
        /// With no Column attribute, the property name is itself the column name.
        /// </summary>
        public double? PlateThickness1 { get; set; }

        [Column("Overdistance2-1")]
        public double? Overdistance2_1 { get; set; }

        [Column("Overdistance2-2")]
        public double? Overdistance2_2 { get; set; }

        [Column("Overdistance2-3")]
        public double? Overdistance2_3 { get; set; }

        [Column("Overdistance2-4")]
        public double? Overdistance2_4 { get; set; }

        public double? PlateThickness2 { get; set; }

        /// <summary>
        /// This is the only bolt diameter on the row, shared by all four groups below.
        /// </summary>
        public double? BoltDiameter { get; set; }

        [Column("Displacement1-1")]
        public double? Displacement1_1 { get; set; }

        [Column("Displacement1-2")]
        public double? Displacement1_2 { get; set; }

        /// <summary>
        /// The short type limits a count to 32767.
        /// </summary>
        [Column("NmOfBolts1-1")]
        public short? NmOfBolts1_1 { get; set; }

        [Column("NmOfBolts1-2")]
        public short? NmOfBolts1_2 { get; set; }

        [Column("Distance1-1")]
        public double? Distance1_1 { get; set; }

        [Column("Distance1-2")]
        public double? Distance1_2 { get; set; }

        [Column("Displacement2-1")]
        public double? Displacement2_1 { get; set; }

        [Column("Displacement2-2")]
        public double? Displacement2_2 { get; set; }

        [Column("NmOfBolts2-1")]
        public short? NmOfBolts2_1 { get; set; }

        [Column("NmOfBolts2-2")]
        public short? NmOfBolts2_2 { get; set; }

        [Column("Distance2-1")]
        public double? Distance2_1 { get; set; }

        [Column("Distance2-2")]
        public double? Distance2_2 { get; set; }

        [Column("Displacement3-1")]
        public double? Displacement3_1 { get; set; }

        [Column("Displacement3-2")]
        public double? Displacement3_2 { get; set; }

        [Column("NmOfBolts3-1")]
        public short? NmOfBolts3_1 { get; set; }

        [Column("NmOfBolts3-2")]
        public short? NmOfBolts3_2 { get; set; }

        [Column("Distance3-1")]
        public double? Distance3_1 { get; set; }

        [Column("Distance3-2")]
        public double? Distance3_2 { get; set; }

        /// <summary>
        /// The last group keeps the same -1 and -2 field pairs as groups 1 to 3.
        /// </summary>
        [Column("Displacement4-1")]
        public double? Displacement4_1 { get; set; }

        [Column("Displacement4-2")]
        public double? Displacement4_2 { get; set; }

        [Column("NmOfBolts4-1")]
        public short? NmOfBolts4_1 { get; set; }

        [Column("NmOfBolts4-2")]
        public short? NmOfBolts4_2 { get; set; }

        [Column("Distance4-1")]
        public double? Distance4_1 { get; set; }

        [Column("Distance4-2")]
        public double? Distance4_2 { get; set; }

        /// <summary>
        /// OwnerText has a 50-character limit; Section and Tie_Beam allow 128.
        /// </summary>
        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
