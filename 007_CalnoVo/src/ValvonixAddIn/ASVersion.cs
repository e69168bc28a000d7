/*
 * Maps one attribute and value pair of the ASVersion table, keyed by the attribute string; both
 * columns hold at most 255 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixAddIn
{
    [Table("ASVersion")]
    public class ASVersion
    {
        [Key]
        [StringLength(255)]
        public string Attribute { get; set; }

        [StringLength(255)]
        public string Value { get; set; }
    }
}
