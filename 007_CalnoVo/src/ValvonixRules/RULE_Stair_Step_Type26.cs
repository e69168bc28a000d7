/*
 * Step rule row holding a single optional dimension, Dim2, plus a grating type, class and size,
 * under a caller-assigned key and a run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type26
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(64)]
        public string RunName { get; set; }

        public double? Dim2 { get; set; }

        public int? GratingType { get; set; }

        /// <summary>
        /// Limited to 50 characters; null passes.
        /// </summary>
        [StringLength(50)]
        public string GratingClass { get; set; }

        [StringLength(50)]
        public string GratingSize { get; set; }
}
