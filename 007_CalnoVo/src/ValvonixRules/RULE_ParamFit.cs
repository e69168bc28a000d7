/*
 * Maps one row of a fitting-parameter rule table to properties. Each row pairs a passing main beam
 * with a secondary beam and stores three nullable double distances, all under their stored column
 * names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_ParamFit
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(50)]
        public string Comment { get; set; }
        [Column("Passing main beam"), StringLength(50)]
        public string Passing_main_beam { get; set; }
        [Column("Secondary beam"), StringLength(50)]
        public string Secondary_beam { get; set; }
        [Column("Distance web")]
        public double? Distance_web { get; set; }
        /// <summary>
        /// The stored names differ in punctuation: "Distance flange, inner" has a space after the
        /// comma and "Distance flange,side" does not, and the Column text must match each one
        /// exactly.
        /// </summary>
        [Column("Distance flange, inner")]
        public double? Distance_flange__inner { get; set; }
        [Column("Distance flange,side")]
        public double? Distance_flange_side { get; set; }
    }
}
