/*
 * Maps ValueType rows, each keyed by a string of up to 64 characters with a name. Inside this
 * namespace the name shadows System.ValueType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("ValueType")]
    public class ValueType
    {
        [Key]
        [StringLength(64)]
        public string Key { get; set; }

        [StringLength(64)]
        public string Name { get; set; }
    }
}
