/*
 * Maps one rule row, keyed by a 16-bit number the caller assigns, to RunName and SectionName text
 * of up to 250 characters each.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracingBracket1_Default
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }
        [StringLength(250)]
        public String RunName { get; set; }
        [StringLength(250)]
        public String SectionName { get; set; }
    }
}
