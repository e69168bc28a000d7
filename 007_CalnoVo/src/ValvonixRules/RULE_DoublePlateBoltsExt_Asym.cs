/*
 * Represents a single table row as a class with no logic: data annotations give the key rule, the
 * string lengths and the hyphenated column names. All fields except the key may be null. The
 * numbered columns follow a fixed layout. Two plates each list four overdistances and then a
 * thickness. A bolt diameter follows, then four groups that each hold two displacements, two bolt
 * counts and two distances.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    public class RULE_DoublePlateBoltsExt_Asym
    {
        /// <summary>
        /// Because of DatabaseGeneratedOption.None, the database assigns no key. A save needs a
        /// caller-supplied, unique short value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        /// <summary>
        /// StringLength lets validation reject, and the schema limit, text longer than 50
        /// characters.
        /// </summary>
        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        /// <summary>
        /// Column maps the underscore name to the hyphenated column name, since C# forbids hyphens
        /// in identifiers. For example, NmOfBolts3_2 reads from NmOfBolts3-2.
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
        /// The thickness follows the four overdistances of plate 1, and PlateThickness2 closes
        /// plate 2 the same way.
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

        public double? BoltDiameter { get; set; }

        /// <summary>
        /// The suffix after the hyphen picks one of two entries per group, so each group has
        /// exactly two displacements, two counts and two distances.
        /// </summary>
        [Column("Displacement1-1")]
        public double? Displacement1_1 { get; set; }

        [Column("Displacement1-2")]
        public double? Displacement1_2 { get; set; }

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

        /// <summary>
        /// A nullable count keeps "not set" (null) apart from zero bolts.
        /// </summary>
        [Column("NmOfBolts4-1")]
        public short? NmOfBolts4_1 { get; set; }

        [Column("NmOfBolts4-2")]
        public short? NmOfBolts4_2 { get; set; }

        [Column("Distance4-1")]
        public double? Distance4_1 { get; set; }

        [Column("Distance4-2")]
        public double? Distance4_2 { get; set; }

        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
