/*
 * Maps the Coating table: a string Key of up to 64 characters with its RunName, OwnerText and
 * Drawing value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("Coating")]
    public partial class Coating
    {
        [Key]
        [StringLength(64)]
        public string? Key { get; set; }
        [StringLength(64)]
        public string? RunName { get; set; }
        [StringLength(15)]
        public string? OwnerText { get; set; }
        [StringLength(64)]
        public string? Drawing { get; set; }
    }

}
