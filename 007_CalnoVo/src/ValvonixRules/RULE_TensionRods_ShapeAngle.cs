/*
 * Holds one rules-table row with a caller-set short key, a run name of up to 64 characters and an
 * owner text of up to 15.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_TensionRods_ShapeAngle
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short Key { get; set; }
        [StringLength(64)]
        public String RunName { get; set; }
        [StringLength(15)]
        public String OwnerText { get; set; }
    }
}
