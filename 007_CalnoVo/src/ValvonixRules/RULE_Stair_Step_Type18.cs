/*
 * Step rule row that combines a step type and size with six optional dimensions, angle type and
 * size, and chamfer settings, under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type18
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string StepType { get; set; }

        [StringLength(255)]
        public string StepSize { get; set; }

        public double? Dim1 { get; set; }

        public double? Dim2 { get; set; }

        public double? Dim3 { get; set; }

        public double? Dim4 { get; set; }

        public double? Dim5 { get; set; }

        public double? Dim6 { get; set; }

        [StringLength(255)]
        public string AngleType { get; set; }

        [StringLength(255)]
        public string AngleSize { get; set; }

        /// <summary>
        /// Held as a nullable int rather than a bool, so null, zero and any other integer are all
        /// distinct stored values.
        /// </summary>
        public int? ChamferVerticalLeg { get; set; }

        public double? ChamferX { get; set; }

        public double? ChamferY { get; set; }
}
