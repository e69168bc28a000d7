/*
 * Step rule row that joins fourteen optional dimensions and a bending-by-angle integer with angle
 * type and size strings and chamfer settings, under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type21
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

        public double? Dim11 { get; set; }

        public double? Dim12 { get; set; }

        public double? Dim13 { get; set; }

        public double? Dim14 { get; set; }

        public int? BendingByAngle { get; set; }

        /// <summary>
        /// Angle type and size are free strings of up to 255 characters; validation checks that
        /// limit and does not truncate longer strings.
        /// </summary>
        [StringLength(255)]
        public string AngleType { get; set; }

        [StringLength(255)]
        public string AngleSize { get; set; }

        /// <summary>
        /// A nullable int, so it can hold any integer or none.
        /// </summary>
        public int? ChamferVerticalLeg { get; set; }

        public double? ChamferX { get; set; }

        public double? ChamferY { get; set; }
}
