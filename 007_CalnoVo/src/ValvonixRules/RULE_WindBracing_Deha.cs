/*
 * Maps one rule row, keyed by a caller-assigned 16-bit number, to a section label, a block name
 * and a set of optional numeric values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracing_Deha
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }
        /// <summary>
        /// The Column attributes supply the real column names, which contain spaces and parentheses
        /// that C# identifiers cannot hold.
        /// </summary>
        [Column("Section Round")]
        [StringLength(50)]
        public String Section_Round { get; set; }
        /// <summary>
        /// Every numeric property is a nullable double, so any of them may be empty in a row.
        /// </summary>
        public double? Round { get; set; }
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
