/*
 * Maps one row of the ASVersion table as a name/value pair; Attribute is the primary key, so each
 * name appears once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.IxroZo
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
