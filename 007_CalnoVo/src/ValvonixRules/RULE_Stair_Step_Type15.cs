/*
 * One row of step rule data: a caller-assigned integer key, a run name, ten optional dimensions,
 * angle type and size strings, and chamfer settings, all optional apart from the key.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type15
{
        /// <summary>
        /// The database never generates this key, so set a distinct value before saving; if it is
        /// left unset, it stays 0.
        /// </summary>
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

        [StringLength(255)]
        public string AngleType { get; set; }

        [StringLength(255)]
        public string AngleSize { get; set; }

        public int? ChamferVerticalLeg { get; set; }

        public double? ChamferX { get; set; }

        public double? ChamferY { get; set; }
}
