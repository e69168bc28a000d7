/*
 * Step rule row that combines six optional dimensions, frame settings, angle type and size with
 * chamfer values, and a grating type, class and size, under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type27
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

        /// <summary>
        /// A nullable int rather than a bool, so null, 0 and other integers are distinct values.
        /// </summary>
        public int? CreateFrame { get; set; }

        [StringLength(255)]
        public string FrameAngleType { get; set; }

        [StringLength(255)]
        public string FrameAngleSize { get; set; }

        /// <summary>
        /// A nullable double; unlike the frame angle strings, it has no length rule.
        /// </summary>
        public double? FrameGap { get; set; }

        [StringLength(255)]
        public string AngleType { get; set; }

        [StringLength(255)]
        public string AngleSize { get; set; }

        public int? ChamferVerticalLeg { get; set; }

        public double? ChamferX { get; set; }

        public double? ChamferY { get; set; }

        public int? GratingType { get; set; }

        [StringLength(50)]
        public string GratingClass { get; set; }

        [StringLength(50)]
        public string GratingSize { get; set; }
}
