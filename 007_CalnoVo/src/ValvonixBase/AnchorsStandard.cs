/*
 * Maps the AnchorsStandard table: a string Key of up to 64 characters with a RunName and
 * OwnerText.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("AnchorsStandard")]
    public partial class AnchorsStandard
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
    }

}
