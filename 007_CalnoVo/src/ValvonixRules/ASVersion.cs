/*
 * Holds attribute and value pairs, with one row per distinct Attribute string because that text is
 * the primary key.
 */
using System;

namespace CalnoVo.ValvonixRules
{
    [System.ComponentModel.DataAnnotations.Schema.Table("ASVersion")]
    public class ASVersion
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Attribute { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Value { get; set; }
    }
}
