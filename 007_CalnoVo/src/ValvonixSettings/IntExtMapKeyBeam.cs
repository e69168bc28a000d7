/*
 * Maps the IntExtMapKeyBeam table, keyed by a string of up to 255 characters that callers must set
 * before insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("IntExtMapKeyBeam")]
    public class IntExtMapKeyBeam
    {
        [Key]
        [StringLength(255)]
        public string Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
