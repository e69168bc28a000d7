/*
 * Step rule row with optional dimensions Dim2 through Dim9 and a grating type, class and size,
 * under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type25
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        /// <summary>
        /// Numbering starts at Dim2; this class declares no Dim1.
        /// </summary>
        public double? Dim2 { get; set; }

        public double? Dim3 { get; set; }

        public double? Dim4 { get; set; }

        public double? Dim5 { get; set; }

        public double? Dim6 { get; set; }

        public double? Dim7 { get; set; }

        public double? Dim8 { get; set; }

        public double? Dim9 { get; set; }

        public int? GratingType { get; set; }

        /// <summary>
        /// Grating class and size allow at most 50 characters.
        /// </summary>
        [StringLength(50)]
        public string GratingClass { get; set; }

        [StringLength(50)]
        public string GratingSize { get; set; }
}
