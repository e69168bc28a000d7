/*
 * Maps one row of a rules table to an entity whose primary key combines KEY and Section, ordered
 * by Column Order, with nullable, length-limited text and one numeric value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_NonContPurlin_Sections
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        
        public short KEY { get; set; }

        [Key]
        [Column(Order = 1)]
        public string? Section { get; set; }

        [StringLength(50)]
        public string? Standard { get; set; }
        /// <summary>
        /// The column name holds spaces and a hyphen, so the property uses underscores in their
        /// place.
        /// </summary>
        [Column("End Dist(Y) - 2")]
        public float? End_Dist_Y____2 { get; set; }
        [Column("Joints Used")]
        [StringLength(50)]
        public string? Joints_Used { get; set; }

        [StringLength(50)]
        public string? Note { get; set; }

        [StringLength(50)]
        public string? Author { get; set; }
    }
}
