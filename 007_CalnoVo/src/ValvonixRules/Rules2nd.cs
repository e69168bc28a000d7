/*
 * Joint rule row keyed by JointID, with a name, a 16-character subtype name matching
 * RulesSubtype's key length, an optional Intention and a library table name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class Rules2nd
    {
        [Key]
        [StringLength(32)]
        public string JointID { get; set; }
        [StringLength(64)]
        public string JointName { get; set; }
        [StringLength(16)]
        public string SubtypeName { get; set; }

        public int? Intention {  get; set; }

        [StringLength(128)]
        public string LibraryTable { get; set; }
    }
}
