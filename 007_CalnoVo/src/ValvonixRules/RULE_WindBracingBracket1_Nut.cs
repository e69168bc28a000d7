/*
 * Maps one rule row, keyed by a 16-bit number the caller assigns, to a Commodity, an optional
 * Diameter and a Nut value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracingBracket1_Nut
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }
        [StringLength(250)]
        public String Commodity { get; set; }
        /// <summary>
        /// Nullable, so a row may leave Diameter empty.
        /// </summary>
        public Double? Diameter { get; set; }
        [StringLength(250)]
        public String Nut { get; set; }
    }
}
