/*
 * Step rule row with fourteen optional dimensions, angle type and size strings and chamfer values,
 * under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type7
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public double? Dim1 { get; set; }

        public double? Dim2 { get; set; }

        public double? Dim3 { get; set; }

        public double? Dim4 { get; set; }

        public double? Dim5 { get; set; }

        public double? Dim6 { get; set; }

        public double? Dim7 { get; set; }

        public double? Dim8 { get; set; }

        public double? Dim9 { get; set; }

        public double? Dim10 { get; set; }

        /// <summary>
        /// Dim13 and Dim14 are declared here, before the angle fields, while Dim11 and Dim12 appear
        /// only at the end of the class.
        /// </summary>
        public double? Dim13 { get; set; }

        public double? Dim14 { get; set; }

        [StringLength(255)]
        public string AngleType { get; set; }

        [StringLength(255)]
        public string AngleSize { get; set; }

        public int? ChamferVerticalLeg { get; set; }

        public double? ChamferX { get; set; }

        public double? ChamferY { get; set; }

        /// <summary>
        /// Declared after the chamfer fields but part of the same Dim1 to Dim14 range.
        /// </summary>
        public double? Dim11 { get; set; }

        public double? Dim12 { get; set; }
}
