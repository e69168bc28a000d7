/*
 * Entity mapping a string prefix primary key of up to 50 characters to a run name of up to 255.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("FootingIsolatedFormulaDefault")]
    public partial class FootingIsolatedFormulaDefault
    {
        [Key]
        [StringLength(50)]
        public string Prefix { get; set; }
        [StringLength(255)]
        public string RunName { get; set; }
    }
}
