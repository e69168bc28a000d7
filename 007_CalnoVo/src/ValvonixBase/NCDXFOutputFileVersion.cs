/*
 * Maps NCDXFOutputFileVersion rows, with an integer key the application must supply, since
 * DatabaseGeneratedOption.None stops store generation, and a 50-character run name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CalnoVo.ValvonixBase
{
    [Table("NCDXFOutputFileVersion")]
    public class NCDXFOutputFileVersion
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Key { get; set; }

        [StringLength(50)]
        public string RunName { get; set; }
    }
}
