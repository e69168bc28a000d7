/*
 * Maps one table row onto a plain class with no logic: the annotations only set the key, text
 * lengths and column names. Every value except the key is nullable, so an empty cell reads back as
 * null. The columns form numbered groups: two plates, each with four overdistances and a
 * thickness; one bolt diameter; then four groups of displacements, bolt counts and distances.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    public class RULE_DoublePlate2BoltsExt_Asym
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not generate the key. Each new row
        /// must therefore be given its own value, within the short range -32768 to 32767, before it
        /// is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// A C# identifier cannot contain a hyphen, so Column maps Tie_Beam to Tie-Beam. Every
        /// numbered property follows the same underscore-for-hyphen rule, for example
        /// Overdistance1_1 to Overdistance1-1.
        /// </summary>
        [Column("Tie-Beam")]
        [StringLength(128)]
        public string? Tie_Beam { get; set; }

        /// <summary>
        /// The first digit names the plate and the second the entry: four overdistances come before
        /// each plate thickness.
        /// </summary>
        [Column("Overdistance1-1")]
        public double? Overdistance1_1 { get; set; }

        [Column("Overdistance1-2")]
        public double? Overdistance1_2 { get; set; }

        [Column("Overdistance1-3")]
        public double? Overdistance1_3 { get; set; }

        [Column("Overdistance1-4")]
        public double? Overdistance1_4 { get; set; }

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

        public double? BoltDiameter { get; set; }

        /// <summary>
        /// Groups 1 to 4 repeat the same six fields in the same order: two displacements, two bolt
        /// counts and two distances, with suffixes -1 and -2.
        /// </summary>
        [Column("Displacement1-1")]
        public double? Displacement1_1 { get; set; }

        [Column("Displacement1-2")]
        public double? Displacement1_2 { get; set; }

        /// <summary>
        /// A null bolt count means no value is stored, which is not the same as an explicit 0.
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
        /// Capped at 50 characters, like Comment.
        /// </summary>
        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
