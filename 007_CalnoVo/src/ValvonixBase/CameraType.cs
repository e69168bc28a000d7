/*
 * Maps CameraType rows: a string Key of up to 15 characters with a RunName and OwnerText.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    public partial class CameraType
    {
        [Key]
        [StringLength(15)]
        public string? Key { get; set; }
        [StringLength(255)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }
}
