/*
 * Entity pairing a convention-generated int key with a run name of up to 64 characters, stored in
 * its own table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("GalvanizingConstructionClass")]
    public partial class GalvanizingConstructionClass
    {
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
