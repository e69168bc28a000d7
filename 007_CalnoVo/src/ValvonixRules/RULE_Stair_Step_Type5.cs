/*
 * Step rule row holding only eight optional dimensions under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type5
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// These are nullable doubles: a dimension with no stored value reads as null, not 0, so
        /// callers must handle null before doing arithmetic.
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
