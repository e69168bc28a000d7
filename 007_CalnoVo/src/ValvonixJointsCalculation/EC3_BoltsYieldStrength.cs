/*
 * Entity giving a nominal yield strength for a bolt class within a named standard, under a
 * caller-assigned integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class EC3_BoltsYieldStrength
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string Standard { get; set; }

        /// <summary>
        /// Capped at 32 characters, below the 50 allowed for ultimate strengths.
        /// </summary>
        [StringLength(32)]
        public string BoltClassStrength { get; set; }

        public double? NominalYieldStrength { get; set; }
    }
}
