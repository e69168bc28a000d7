/*
 * Entity row holding an Alpha value and four coefficients, K, A, B and C, all nullable doubles,
 * under a caller-assigned integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{

    public class EC3_AlphaCoeffParamForEffLength
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public double? Alpha { get; set; }

        public double? K { get; set; }

        public double? A { get; set; }

        public double? B { get; set; }

        public double? C { get; set; }
    }
}
