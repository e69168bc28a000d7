/*
 * Step rule row with optional dimensions, angle type and size, a name and material, frame settings
 * and chamfer values, under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type3
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public double? Dim1 { get; set; }

        public double? Dim2 { get; set; }

        public double? Dim3 { get; set; }

        /// <summary>
        /// The dimension numbering jumps from Dim3 to Dim5, and there is no Dim4 property, so code
        /// that reads Dim4 from other step rows has nothing to read here.
        /// </summary>
        public double? Dim5 { get; set; }

        public double? Dim6 { get; set; }

        public double? Dim7 { get; set; }

        public double? Dim8 { get; set; }

        [StringLength(255)]
        public string AngleType { get; set; }

        [StringLength(255)]
        public string AngleSize { get; set; }

        [StringLength(64)]
        public string Name { get; set; }

        [StringLength(64)]
        public string Material { get; set; }

        /// <summary>
        /// A nullable int, so unset differs from 0.
        /// </summary>
        public int? CreateFrame { get; set; }

        [StringLength(255)]
        public string FrameAngleType { get; set; }

        [StringLength(255)]
        public string FrameAngleSize { get; set; }

        public double? FrameGap { get; set; }

        public int? ChamferVerticalLeg { get; set; }

        public double? ChamferX { get; set; }

        public double? ChamferY { get; set; }
}
