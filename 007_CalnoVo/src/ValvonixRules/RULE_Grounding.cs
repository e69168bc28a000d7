/*
 * Describes a grounding record keyed by text of up to 255 characters, with a section label and an
 * optional numeric size.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixRules
{
    public class RULE_Grounding
    {
        [Key, StringLength(255)]
        public string Key { get; set; }
        [StringLength(255)]
        public string Section { get; set; }
        /// <summary>
        /// Column maps this property to a column named with spaces and a hyphen, which a C#
        /// identifier cannot hold.
        /// </summary>
        [Column("2 - Size")]
        public double? C2___Size { get; set; }
    }
}
