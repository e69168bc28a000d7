/*
 * Maps a rule row keyed by Section to a block name and optional numeric values, using the same
 * column names as RULE_WindBracing_Deha.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_RDSA1
    {
        /// <summary>
        /// An ordinary column; the [Key] attribute is on Section, not on this property.
        /// </summary>
        [StringLength(50)]
        public String Key { get; set; }
        [Key]
        public String Section { get; set; }
        public double? Round { get; set; }
        /// <summary>
        /// The Column attributes supply the real column names, which contain spaces and
        /// parentheses.
        /// </summary>
        [Column("q235 (w1)")]
        public double? q235__w1_ { get; set; }
        [Column("r (w2)")]
        public double? r__w2_ { get; set; }
        [Column("b (w3)")]
        public double? b__w3_ { get; set; }
        [Column("nRV-om (w4)")]
        public double? nRV_om__w4_ { get; set; }
        [StringLength(50)]
        public String block { get; set; }
        [Column("nRV (w5)")]
        public double? nRV__w5_ { get; set; }
        public double? d1 { get; set; }
    }
}
