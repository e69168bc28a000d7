/*
 * Entity pairing an int key, store-generated by Entity Framework convention, with a run name of up
 * to 64 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace CalnoVo.ValvonixBase
{
    [Table("GalvanizingConfidence")]
    public partial class GalvanizingConfidence
    {
        [Key]
        public int Key { get; set; }
        [StringLength(64)]
        public string RunName { get; set; }
    }
}
