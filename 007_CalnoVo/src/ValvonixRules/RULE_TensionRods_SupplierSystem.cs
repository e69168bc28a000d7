/*
 * Holds one rules-table row naming a run, a table and a system, each string capped at 255
 * characters, under a short key set by the caller.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_TensionRods_SupplierSystem
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(255)]
        public String RunName { get; set; }
        [StringLength(255)]
        public String Table { get; set; }
        [StringLength(255)]
        public String SystemName { get; set; }
    }
}
