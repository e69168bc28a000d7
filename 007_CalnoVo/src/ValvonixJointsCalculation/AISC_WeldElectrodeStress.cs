/*
 * Entity mapping an electrode classification to a nullable nominal stress, under a string primary
 * key of at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class AISC_WeldElectrodeStress
    {
        [Key]
        [StringLength(50)]
        public string Key { get; set; }

        [StringLength(50)]
        public string ElectrodeClassification { get; set; }

        public double? NominalStress { get; set; }
    }
}
