/*
 * Maps the AreaObjectType table: a string Key with its RunName, both limited to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("AreaObjectType")]
    public partial class AreaObjectType
    {
        [Key]
        [StringLength(50)]
        public string? Key { get; set; }
        [StringLength(50)]
        public string? RunName { get; set; }
    }
}
