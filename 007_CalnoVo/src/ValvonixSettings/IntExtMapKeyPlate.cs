/*
 * Plate counterpart of the beam table, with a string Key of up to 255 characters that callers
 * assign, plus run name and owner text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("IntExtMapKeyPlate")]
    public class IntExtMapKeyPlate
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
