/*
 * Entity with the same shape as FootingIsolatedFormulaDefault, a 50-character prefix key and a
 * 255-character run name, mapped to its own table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("FootingIsolatedFormulaMask")]
    public partial class FootingIsolatedFormulaMask
    {
        [Key]
        [StringLength(50)]
        public string Prefix { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
    }
}
