/*
 * The smallest dimensioned step rule row: two optional dimensions plus a name and a material, each
 * limited to 64 characters like the run name.
 */
namespace CalnoVo.ValvonixRules;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


public class RULE_Stair_Step_Type2
{
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        /// <summary>
        /// Null passes the length check; only longer strings fail validation.
        /// </summary>
        [StringLength(64)]
        public string RunName { get; set; }

        public double? Dim1 { get; set; }

        public double? Dim2 { get; set; }

        [StringLength(64)]
        public string Name { get; set; }

        [StringLength(64)]
        public string Material { get; set; }
}
