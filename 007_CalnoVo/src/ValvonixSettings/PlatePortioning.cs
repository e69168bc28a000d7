/*
 * Maps PlatePortioning, whose primary key is a double; such keys are not generated, so each row's
 * Key must be set explicitly.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixSettings
{
    [Table("PlatePortioning")]
    public class PlatePortioning
    {
        [Key]
        public double Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }

        [StringLength(15)]
        public string OwnerText { get; set; }
    }
}
