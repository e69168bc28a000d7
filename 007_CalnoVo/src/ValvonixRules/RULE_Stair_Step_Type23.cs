/*
 * Step rule row pairing the user step type and size strings with eight optional dimensions, under
 * a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type23
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        [StringLength(255)]
        public string StepTypeUser { get; set; }

        [StringLength(255)]
        public string StepSizeUser { get; set; }

        /// <summary>
        /// Each dimension is a nullable double, so an absent value stays null rather than reading
        /// as 0.
        /// </summary>
        public double? Dim1 { get; set; }

        public double? Dim2 { get; set; }

        public double? Dim3 { get; set; }

        public double? Dim4 { get; set; }

        public double? Dim5 { get; set; }

        public double? Dim6 { get; set; }

        public double? Dim7 { get; set; }

        public double? Dim8 { get; set; }
}
