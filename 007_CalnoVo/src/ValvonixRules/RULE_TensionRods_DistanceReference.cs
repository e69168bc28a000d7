/*
 * Holds one rules-table row: a short key, a run name capped at 64 characters and an owner text
 * capped at 15.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_TensionRods_DistanceReference
    {
        /// <summary>
        /// Callers must set the key, since the database generates none.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(64)]
        public String RunName { get; set; }
        [StringLength(15)]
        public String OwnerText { get; set; }
    }
}
