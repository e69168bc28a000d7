/*
 * Represents a single row of an asymmetric rule table, keyed by a short that the caller assigns.
 * Text columns are capped at 50 or 128 characters. The nullable double columns split into two
 * matching groups of bolt and distance settings, suffixed 1 and 2, alongside a ChangeSide2 short.
 * The class holds values only, so null handling and any use of the two groups belong to the code
 * that reads it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_DoubleGusset3_Asym
    {
        /// <summary>
        /// The database does not generate this primary key, so an insert that leaves it at 0 stores
        /// 0 as the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }

        [StringLength(50)]
        public string? Comment { get; set; }

        [StringLength(128)]
        public string? Section { get; set; }

        [StringLength(128)]
        [Column("Tie-Beam")]
        public string? Tie_Beam { get; set; }

        [StringLength(128)]
        [Column("Tie-Beam2")]
        public string? Tie_Beam2 { get; set; }

        public double? PlateThickness { get; set; }

        public double? Distance4 { get; set; }

        public double? Distance5 { get; set; }

        public short? ChangeSide2 { get; set; }

        public double? Distance3 { get; set; }

        public double? BoltDiameter1 { get; set; }

        public short? NmOfBolts1 { get; set; }

        public double? BoltBeginDistance1 { get; set; }

        public double? BoltDistance1 { get; set; }

        public double? EndDistance1 { get; set; }

        /// <summary>
        /// Each hyphenated overdistance column needs its Column attribute, because the property
        /// name swaps the hyphen for an underscore.
        /// </summary>
        [Column("Overdistance1-1")]
        public double? Overdistance1_1 { get; set; }

        [Column("Overdistance1-3")]
        public double? Overdistance1_3 { get; set; }

        [Column("Overdistance1-4")]
        public double? Overdistance1_4 { get; set; }

        public double? Displacement1 { get; set; }

        public double? BoltDiameter2 { get; set; }

        public short? NmOfBolts2 { get; set; }

        public double? BoltBeginDistance2 { get; set; }

        public double? BoltDistance2 { get; set; }

        public double? EndDistance2 { get; set; }

        [Column("Overdistance2-1")]
        public double? Overdistance2_1 { get; set; }

        [Column("Overdistance2-3")]
        public double? Overdistance2_3 { get; set; }

        [Column("Overdistance2-4")]
        public double? Overdistance2_4 { get; set; }

        public double? Displacement2 { get; set; }

        [StringLength(50)]
        public string? OwnerText { get; set; }
    }
}
