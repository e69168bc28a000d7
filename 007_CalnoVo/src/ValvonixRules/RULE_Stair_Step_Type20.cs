/*
 * Step rule row with sixteen optional dimensions and a nullable bending-by-angle integer, under a
 * caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type20
{
        /// <summary>
        /// The database does not generate this key, so two rows saved without assigning it would
        /// both carry 0 and clash.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// Each dimension is its own nullable double; a null one stays unset and is not treated as
        /// 0.
        /// </summary>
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

        public double? Dim15 { get; set; }

        public double? Dim16 { get; set; }

        public int? BendingByAngle { get; set; }
}
