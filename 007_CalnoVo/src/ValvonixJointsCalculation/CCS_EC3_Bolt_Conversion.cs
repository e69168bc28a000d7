/*
 * Entity row linking a bolt, given by a nullable diameter and a grade string, to a text label,
 * three integer category columns and seven nullable numeric values. Three navigation properties
 * lead to the grade, size and type lookup rows, whose collections list these conversions in
 * return.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixJointsCalculation
{
    public class CCS_EC3_Bolt_Conversion
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        public double? ASDiameter { get; set; }

        [StringLength(50)]
        public string ASGrade { get; set; }

        [StringLength(50)]
        public string CCSText { get; set; }

        /// <summary>
        /// All three category columns are nullable, so a row can be saved without any of them set.
        /// </summary>
        public int? CCSSize { get; set; }

        public int? CCSGrade { get; set; }

        public int? CCSType { get; set; }

        public double? CCSA { get; set; }

        public double? CCSAs { get; set; }

        public double? CCSk { get; set; }

        public double? CCSm { get; set; }

        public double? CCSfub { get; set; }

        public double? CCSfyb { get; set; }

        public double? CCSd0 { get; set; }

        // Navigation properties
        public virtual CCSGrade CCSGrade1 { get; set; }
        /// <summary>
        /// Each lookup type declares a CCS_EC3_Bolt_Conversion collection, which is the other side
        /// of these references.
        /// </summary>
        public virtual CCSSize CCSSize1 { get; set; }
        public virtual CCSType CCSType1 { get; set; }
    }
}
