/*
 * Entity giving a nominal ultimate tensile strength for a bolt class within a named standard. The
 * integer key is supplied by the caller and never generated by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class EC3_BoltsUltimateStrength
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string Standard { get; set; }

        [StringLength(50)]
        public string BoltClassStrength { get; set; }

        public double? NominalUltimateTensileStrength { get; set; }
    }
}
