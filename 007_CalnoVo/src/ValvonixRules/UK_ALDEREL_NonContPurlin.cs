/*
 * Maps one row of the Non Cont Purlin table, keyed jointly by a SmallInt KEY and the Section text,
 * so neither has to be unique alone. The other columns are optional text and one nullable float.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace CalnoVo.ValvonixRules
{
    // ALDEREL — Non Cont Purlin
    public class UK_ALDEREL_NonContPurlin
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 KEY { get; set; }                                              // SmallInt, PK (part 1)

        /// <summary>
        /// Section has no StringLength limit, unlike the other text columns here.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string Section { get; set; }                                        // PK (part 2)

        [StringLength(50)]
        public string? Standard { get; set; }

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
