/*
 * Maps one rule row, keyed by a 16-bit number, to three length-limited text columns: RunName,
 * SystemTable and OwnerText.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_WindBracingAX1_MemberSystems
    {
        /// <summary>
        /// The database generates no key, so a new row must have Key set before it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int16 Key { get; set; }
        [StringLength(64)]
        public String RunName { get; set; }
        [StringLength(255)]
        public String SystemTable { get; set; }
        [StringLength(15)]
        public String OwnerText { get; set; }
    }
}
