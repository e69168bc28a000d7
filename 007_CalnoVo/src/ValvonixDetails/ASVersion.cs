/*
 * Maps the ASVersion table as attribute–value text pairs; Attribute is the primary key, so each
 * attribute name is stored only once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixDetails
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
