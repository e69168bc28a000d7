/*
 * Joint rule row stored in table RulesNew and keyed by JointID, carrying a name, a subtype, an
 * optional version and bitmap key, owner text and a set of unbounded text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    [Table("RulesNew")]

    public class RulesNew
    {
        /// <summary>
        /// The database fills this identity value on insert; the primary key is JointID, not this.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Key { get; set; }
        [Key]
        [StringLength(32)]
        public string JointID { get; set; }
        [StringLength(64)]
        public string JointName { get; set; }
        [StringLength(16)]
        public string SubtypeName { get; set; }
        public int? Version { get; set; }
        [StringLength(15)]
        public string OwnerText { get; set; }
        /// <summary>
        /// Contents through NF carry no StringLength, so no length check applies to them.
        /// </summary>
        public string Contents { get; set; }
        public string Q { get; set; }
        public string P { get; set; }
        public string D { get; set; }
        public string A { get; set; }
        public string T { get; set; }
        public string TPQ { get; set; }
        public string TPG { get; set; }
        public string TPS { get; set; } 
        public string Convert { get; set; }
        public string NF { get; set; }
        public int? BitmapKey { get; set; }
    }
}
